/*
 * Declares a managed wrapper for a COM collection of solicitor goal objects, and it holds no logic
 * of its own. Every member is an extern InternalCall, so the runtime forwards each call to the
 * underlying COM object and converts its HRESULT failures into exceptions, except where
 * PreserveSig is set. Enumeration comes from the COM enumerator through a custom marshaler. Item,
 * Add and Remove pass items and keys as interface pointers and VARIANTs. Callers reach members
 * through the implemented interfaces or, late-bound, through the DispIds declared here.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because of ComImport plus the Guid, constructing this class makes the runtime create the COM
    /// object registered under that CLSID. ClassInterfaceType.None means no extra class interface
    /// is generated, so the object is exposed only through the interfaces listed on the class.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E5437748-4B9A-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CSolicitorGoalsClass : _CSolicitorGoals, CSolicitorGoals, System.Collections.IEnumerable, IBBUICollection, IBBUIConfirmed {
        /// <summary>
        /// DispId -4 is the standard new-enum dispatch id, so late-bound clients iterating the
        /// collection call this member. The EnumeratorToEnumVariantMarshaler wraps the returned
        /// IEnumVARIANT as a .NET IEnumerator, so foreach yields the VARIANT items converted to
        /// objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator() ;

        /// <summary>
        /// This explicit implementation lets calls made through an IBBUICollection reference bind
        /// here. It uses the same custom marshaler as the public GetEnumerator, so both give the
        /// same kind of IEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator() ;

        /// <summary>
        /// The nine restricted members that follow carry consecutive DispIds. FRestricted keeps
        /// them out of reach of scripting clients, and PreserveSig returns the raw HRESULT instead
        /// of throwing, so a failure in any of them passes silently from managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing7() ;
        
        /// <summary>
        /// The DispIds must stay exactly as declared, because a late-bound caller selects the
        /// member by its DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing8() ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing9() ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing10() ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing11() ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing12() ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing13() ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing14() ;
        
        /// <summary>
        /// This is the last of the consecutive restricted members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing15() ;

        // Methods
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CSolicitorGoal Add() ;

        /// <summary>
        /// Count is declared as a method rather than a property, so managed callers must write
        /// Count() when calling through this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count() ;

        /// <summary>
        /// The ID is passed by value as a 32-bit int. The InAttribute marks it as flowing only into
        /// the COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([System.Runtime.InteropServices.InAttribute()] int SolicitorGoalID) ;

        /// <summary>
        /// DispId 0 makes Item the default member, so a late-bound expression such as goals(x)
        /// resolves to this call. The argument is marshaled as a VARIANT, so whatever managed type
        /// the caller passes is converted to its VARIANT form before the COM object sees it. The
        /// result comes back as an interface pointer wrapped as CSolicitorGoal.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CSolicitorGoal Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex) ;

        /// <summary>
        /// The method returns nothing. Any outcome the COM object reports as a failing HRESULT
        /// reaches managed code as a thrown exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate() ;
        
        /// <summary>
        /// Like Item, the argument is marshaled as a VARIANT. A goal object therefore travels as an
        /// interface pointer inside the VARIANT, while a key travels as its scalar or string
        /// VARIANT type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vSolicitorGoalOrKey) ;

        /// <summary>
        /// This call and the Commit and Rollback calls below carry separate DispIds. Each is a
        /// distinct COM call, and none of them has any managed-side state linking it to the others.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginCollectionTransaction() ;

        /// <summary>
        /// Failures reported by the COM object during the commit reach the caller as exceptions,
        /// because PreserveSig is not set on this method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitCollectionTransaction() ;

        /// <summary>
        /// As with Commit, a failing HRESULT is turned into an exception rather than returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackCollectionTransaction() ;

        /// <summary>
        /// The result is a VARIANT converted to object. Callers therefore have to check or cast its
        /// runtime type, for example a boxed bool for a VARIANT_BOOL, rather than assume a specific
        /// .NET type.
        /// </summary>
        [return: MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object InTransaction() ;
    }
}
