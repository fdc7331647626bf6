#pragma warning disable 1591

namespace DRAVOLIN
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// The Guid must equal the IID that the native object answers in QueryInterface, or casting a
    /// wrapper to this interface throws InvalidCastException. The TypeLibType value combines the
    /// hidden, dual, non-extensible and dispatchable flags. No InterfaceType is given, so the
    /// runtime treats the interface as dual and places the IUnknown and IDispatch slots before the
    /// first declared method.
    /// </summary>
    [TypeLibType(((short)(4304)))]
    [Guid("4E45A859-4B9C-11D4-80B5-00B0D0119B1C")]
    [ComImport()]
    public interface _CProposal
    {
        
        /// <summary>
        /// Slots like this one hold vtable positions, because ComImport calls bind by declaration
        /// order. Deleting or reordering them would shift Validate, Campaign, Fund and Recalculate
        /// onto the wrong native entries. TypeLibFunc 1 marks them restricted. PreserveSig with a
        /// void return means a failure HRESULT from them never becomes an exception.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        
        [DispId(1610743814)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        
        [DispId(1610743815)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        
        [DispId(1610743816)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        
        [DispId(1610743817)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        
        [DispId(1610743818)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        
        [DispId(1610743819)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        
        [DispId(1610743820)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        
        [DispId(1610743821)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();
        
        [DispId(1610743822)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing21();
        
        [DispId(1610743823)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing22();
        
        [DispId(1610743824)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing23();
        
        [DispId(1610743825)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing24();
        
        [DispId(1610743826)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing25();
        
        [DispId(1610743827)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing26();
        
        [DispId(1610743828)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing27();
        
        /// <summary>
        /// This call is not PreserveSig, so a failure HRESULT from the native validation surfaces
        /// as a COMException or a mapped managed exception, not as a return value. Callers that
        /// must keep running after a failed validation have to catch it.
        /// </summary>
        [DispId(1610809406)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
        
        /// <summary>
        /// The returned native pointer is wrapped as a CCampaign runtime callable wrapper. The
        /// wrapper holds a COM reference until it is released, so long-lived callers can call
        /// Marshal.ReleaseComObject once they are done with it.
        /// </summary>
        [DispId(1610809428)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CCampaign Campaign();
        
        /// <summary>
        /// The result is marshaled the same way as Campaign. A null native pointer comes back as
        /// null, so check the result before using it.
        /// </summary>
        [DispId(1610809429)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFund Fund();
        
        /// <summary>
        /// Errors raise exceptions here as they do for Validate. The call takes no arguments and
        /// returns nothing, so whatever it recalculates stays in the COM object's own state.
        /// </summary>
        [DispId(1610809430)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Recalculate();
    }
    
    /// <summary>
    /// Proposal gift interface.
    /// </summary>
    [TypeLibType(((short)(4304)))]
    [Guid("4E45A856-4B9C-11D4-80B5-00B0D0119B1C")]
    [ComImport()]
    public interface _CProposalGift
    {
        
        /// <summary>
        /// _CProposalGift declares no members other than these restricted PreserveSig slots. They
        /// still fix the vtable layout the native object expects, and their DispIds match the
        /// matching slots in _CProposal.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        
        [DispId(1610743814)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        
        [DispId(1610743815)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        
        [DispId(1610743816)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        
        [DispId(1610743817)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        
        [DispId(1610743818)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        
        [DispId(1610743819)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        
        [DispId(1610743820)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        
        [DispId(1610743821)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();
        
        [DispId(1610743822)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing21();
        
        [DispId(1610743823)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing22();
        
        [DispId(1610743824)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing23();
        
        [DispId(1610743825)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing24();
        
        [DispId(1610743826)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing25();
        
        [DispId(1610743827)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing26();
        
        [DispId(1610743828)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing27();
    }
    
    /// <summary>
    /// DefaultMember Item, together with DispId 0 on Item, makes Item the default member, so
    /// late-bound callers can index the collection directly. Deriving from IEnumerable lets foreach
    /// run over the wrapper.
    /// </summary>
    [System.Reflection.DefaultMemberAttribute("Item")]
    [TypeLibType(((short)(4304)))]
    [Guid("F17117AC-4B9D-11D4-80B5-00B0D0119B1C")]
    [ComImport()]
    public interface _CProposalActions : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Fifteen restricted slots come before Count here, against twenty-one in _CProposal and
        /// _CProposalGift. This count must keep matching the native layout, or Count, Item and
        /// GetEnumerator would land on the wrong entries.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        
        [DispId(1610743814)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        
        [DispId(1610743815)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        
        [DispId(1610743816)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        
        [DispId(1610743817)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        
        [DispId(1610743818)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        
        [DispId(1610743819)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        
        [DispId(1610743820)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        
        [DispId(1610743821)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();
        
        [DispId(1610743822)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing21();
        
        /// <summary>
        /// Returns the number of actions as a 32-bit int. The call is not PreserveSig, so a failure
        /// HRESULT raises an exception instead of yielding a value.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        
        /// <summary>
        /// vIndex is marshaled as a VARIANT, so any value the marshaler can convert may be passed.
        /// The native collection decides which values it accepts and whether indexing starts at
        /// zero or one. A rejected index throws, since the call is not PreserveSig.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CAction Item([In(), MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 is the standard enumerator id. The custom marshaler turns the native
        /// IEnumVARIANT into a managed IEnumerator. The new modifier hides
        /// IEnumerable.GetEnumerator, so foreach uses this marshaled version. TypeLibFunc 64 hides
        /// the member from type browsers.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// The form interface keeps six restricted slots before its first usable member. The Proposal
    /// accessors, CloseDown, Init and ShowForm follow in that vtable order, and that order must not
    /// change.
    /// </summary>
    [TypeLibType(((short)(4304)))]
    [Guid("58B69CA9-4D16-11D4-80B5-00B0D0119B1C")]
    [ComImport()]
    public interface _CProposalForm
    {
        
        /// <summary>
        /// These follow the same restricted PreserveSig slot pattern. With only six of them,
        /// removing one would misalign the property accessors that follow.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        
        /// <summary>
        /// get_Proposal and set_Proposal share one DispId, so IDispatch treats them as the get and
        /// put halves of a single Proposal property. The getter returns the form's current data
        /// object wrapped as IBBDataObject.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027074)]
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IBBDataObject get_Proposal();
        
        /// <summary>
        /// The value is passed by reference in both directions, so the native side may replace the
        /// reference and the caller's variable then holds whatever it left there. Pass a variable,
        /// not a temporary, when the updated value matters.
        /// </summary>
        [DispId(1745027074)]
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Proposal([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4389);
        
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        
        /// <summary>
        /// bReadOnly is marked Optional with no default value, so a C# caller that leaves it out
        /// passes false. oSC is passed in only and is never written back to the caller.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In()] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [In(), Optional()] bool bReadOnly);
        
        /// <summary>
        /// bModal and bGlobalAdd default to false. oFormToCenterOn is marshaled as IDispatch and
        /// oMoveServer as an interface, both by reference in and out, so the native form may change
        /// what the caller's variables hold. C# lets these optional ref arguments be omitted only
        /// because the interface is ComImport; an omitted ref argument is replaced with a
        /// compiler-created temporary, and any value written back to it is lost.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([In(), Optional(), DefaultParameterValue(false)] bool bModal, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In(), Optional()] bool bDoNotCloseDataObject, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer, [In()] bool bGlobalAdd = false);
    }
}

#pragma warning restore 1591
