#pragma warning disable 1591

namespace DRAVOLIN
{

    /// <summary>
    /// The runtime creates the registered COM class with this GUID whenever this type is
    /// constructed, and every extern member here forwards to that object. If the GUID changes,
    /// creation fails or binds to a different class.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("C9197B0F-5EFC-11D2-BCEB-00E0290E133D")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CConstitAddressClass : DRAVOLIN._CConstitAddress, CConstitAddress, IBBUIConfirmed, IBBSpecificRule, IBBDeletionRule, IBBConstitAddress, IBBDataObject, IBBMetaField, IBBPermissionInfo
    {
        /// <summary>
        /// Read-only property reached only through an IBBMetaField reference. It is a property with
        /// no parentheses, so it stays apart from the Count() methods of the specific-rule and
        /// deletion-rule interfaces further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// The members Missing7 through Missing36 fill consecutive dispatch ids from 1610743808 to
        /// 1610743837, one apart. They keep the later members at their expected slots. Removing or
        /// reordering any of them shifts every following call onto the wrong native method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743808)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Worked check of the run: 1610743809 − 1610743808 = 1, and 1 + 7 = 8. From Missing7 to
        /// Missing36, the id offset plus seven gives the number in each member's name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743809)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        
        /// <summary>
        /// TypeLibFunc value 1 is the Restricted flag, so type library browsers and scripting
        /// clients are told not to call this member. A managed call still reaches the native slot.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743810)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        
        
        /// <summary>
        /// The dispatch ids here continue the run without a gap, 1610743811 following 1610743810.
        /// The blank line above does not change the numbering.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743811)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();
        
        /// <summary>
        /// With PreserveSig and a void return, the runtime treats the native slot as returning
        /// nothing, so no HRESULT is checked and this call raises no exception of its own.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743812)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();

        /// <summary>
        /// Offset check: 1610743813 − 1610743808 = 5, and 5 + 7 = 12, matching the name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743813)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();
        
        /// <summary>
        /// A late-bound IDispatch caller reaches this slot by passing 1610743814. Giving a copied
        /// entry the same id would make two members answer to one identifier.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743814)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing13();

        /// <summary>
        /// 1610743815 is offset 7 from the start of the run, and 7 + 7 = 14.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743815)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing14();
        
        /// <summary>
        /// Public, virtual and extern with no body. InternalCall tells the runtime, not managed
        /// code, to supply the implementation, which here is the forward to the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743816)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing15();
        
        /// <summary>
        /// 1610743817 − 1610743808 = 9, and 9 + 7 = 16. Missing16 is the tenth entry of the run.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743817)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing16();
        
        
        /// <summary>
        /// Same pattern as above: restricted, PreserveSig, and the dispatch id is one more than the
        /// previous entry's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743818)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing17();
        
        /// <summary>
        /// Offset 11 gives 18. Like its neighbours, it takes no arguments and returns nothing, so a
        /// call carries no data either way.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743819)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing18();
        
        
        /// <summary>
        /// The two blank lines above do not break the sequence: 1610743820 is one more than the
        /// 1610743819 of Missing18.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743820)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing19();
        
        /// <summary>
        /// 1610743821 is offset 13, and 13 + 7 = 20.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743821)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing20();

        /// <summary>
        /// Restricted and PreserveSig, as with every entry of the run. Calling it from managed code
        /// gives no success or failure signal back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743822)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing21();
        
        /// <summary>
        /// Offset 15 gives 22. Missing22 is the sixteenth of thirty entries.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743823)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing22();

        /// <summary>
        /// 1610743824 − 1610743808 = 16, and 16 + 7 = 23.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743824)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing23();
        
        /// <summary>
        /// Offset 17 gives 24. This closes the group before the comment that marks where the run
        /// continues to Missing36.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743825)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing24();
        
        
        /// <summary>
        /// These entries run up to Missing36 at 1610743837. The next public member starts a new
        /// dispatch range.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743826)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing25();
        
        /// <summary>
        /// Offset 19 gives 26. The ids keep rising by one with no gaps across the blank lines.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743827)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing26();

        /// <summary>
        /// 1610743828 is offset 20, and 20 + 7 = 27.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743828)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing27();
        
        /// <summary>
        /// Restricted by TypeLibFunc 1, so tools reading the type information hide it from ordinary
        /// callers. It is still public to C# code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743829)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing28();
        
        /// <summary>
        /// Offset 22 gives 29. Missing29 is the twenty-third entry.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743830)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing29();
        
        /// <summary>
        /// 1610743831 − 1610743808 = 23, and 23 + 7 = 30.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743831)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing30();
        
        /// <summary>
        /// Offset 24 gives 31. It has no parameters, so there is nothing to marshal on the way in
        /// or out.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743832)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing31();
        
        /// <summary>
        /// 1610743833 is offset 25, and 25 + 7 = 32.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743833)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing32();

        /// <summary>
        /// Offset 26 gives 33. Same three attributes as the rest of the run: DispId, TypeLibFunc 1
        /// and PreserveSig with InternalCall.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743834)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing33();
        
        /// <summary>
        /// 1610743835 − 1610743808 = 27, and 27 + 7 = 34.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743835)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing34();

        /// <summary>
        /// Offset 28 gives 35. It is the second to last of the thirty consecutive ids.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743836)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing35();
        
        /// <summary>
        /// Last entry of the run, at 1610743837, which is 29 above the first id and 30 members
        /// counting both ends. Validate's id, 1610809415, is the next one used.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743837)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing36();


        /// <summary>
        /// This dispatch id, 1610809415, lies in a different range from the Missing entries, so it
        /// must not be renumbered to follow them. Without PreserveSig, a failing HRESULT surfaces
        /// as a COMException instead of being ignored.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809415)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        
        /// <summary>
        /// TypeLibFunc value 64 is the Hidden flag, so browsers and late-bound tools do not list
        /// this member, though it can still be called.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809444)]
        [global::System.Runtime.InteropServices.TypeLibFunc((short)64)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ParseAddress();

        
        /// <summary>
        /// This Count belongs to the specific-rule interface. The deletion-rule interface has its
        /// own Count below, implemented explicitly so the two stay separate even with the same
        /// signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        
        /// <summary>
        /// Takes a rule index and returns the rule's text as a BSTR, which is marshalled to a
        /// managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([global::System.Runtime.InteropServices.In] int lRuleNumber);

        
        /// <summary>
        /// lInvalidField is an optional in/out argument. The callee may write back a field number
        /// identifying the field that broke the rule, so pass a variable you read afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([global::System.Runtime.InteropServices.In] int lRuleNumber, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.Optional] ref  int lInvalidField);

        /// <summary>
        /// Explicit implementation for IBBDeletionRule. It is reachable only through a cast to that
        /// interface, and it counts deletion rules rather than specific rules.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int DRAVOLIN.IBBDeletionRule.Count();
        
        /// <summary>
        /// Deletion-rule text for the index given. Only reachable through an IBBDeletionRule
        /// reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string DRAVOLIN.IBBDeletionRule.Description([global::System.Runtime.InteropServices.In] int lRuleNumber);

        /// <summary>
        /// This single-argument overload has no invalid-field output. Overload resolution picks it
        /// when only a rule number is passed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([global::System.Runtime.InteropServices.In] int lRuleNumber);

        /// <summary>
        /// Returned as a COM interface pointer (UnmanagedType.Interface). Only reachable through an
        /// IBBConstitAddress reference.
        /// </summary>
        extern DRAVOLIN.IBBAttributesAPI DRAVOLIN.IBBConstitAddress.Attributes
        {
            // The getter, not the property, carries InternalCall and the Interface return
            // marshalling, because the accessor is the method the runtime actually dispatches.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Phones is another explicit IBBConstitAddress property. It hands back a COM interface
        /// pointer wrapped for managed use, so it is reachable only after a cast to that interface.
        /// </summary>
        extern DRAVOLIN.IBBPhonesAPI DRAVOLIN.IBBConstitAddress.Phones
        {
            // Same accessor pattern as Attributes. A null interface pointer from the native side
            // arrives as a null reference.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Indexer keyed by the ECONSTIT_ADDRESSFields enum. Values cross the boundary as VARIANTs
        /// (UnmanagedType.Struct), so the runtime converts the boxed managed value to and from a
        /// VARIANT type.
        /// </summary>
        extern object DRAVOLIN.IBBConstitAddress.this[[global::System.Runtime.InteropServices.In] DRAVOLIN.ECONSTIT_ADDRESSFields cmp]
        {
            // The returned VARIANT is converted to a boxed managed value. An empty VARIANT becomes
            // null, so callers reading a field should expect null as well as typed values.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The assigned value is converted into a VARIANT before the call, and null is sent as
            // an empty VARIANT. Because the parameter is In only, nothing is copied back to the
            // caller.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// There are three Validate entry points: the public one and explicit ones for
        /// IBBConstitAddress and IBBDataObject. Which native method runs depends on the reference
        /// type used for the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBConstitAddress.Validate();
        
        /// <summary>
        /// Returns an IBBUICollection interface pointer. Each call crosses into the COM object, so
        /// callers that loop over it should hold the result rather than call again per item.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.IBBUICollection Links();

        /// <summary>
        /// The bool result uses the COM interop default, VARIANT_BOOL. Without PreserveSig, a
        /// failing HRESULT from the native side is thrown as an exception instead of reading as
        /// false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsComplete();

        
        /// <summary>
        /// Takes no arguments and returns a bool. The answer comes entirely from the COM object's
        /// own state at the time of the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AddressNotYetInDatabase();
        
        
        /// <summary>
        /// bNonModal defaults to false, so the quick view is modal unless true is passed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([global::System.Runtime.InteropServices.In] bool bNonModal = false);
        

        /// <summary>
        /// Explicit IBBDataObject.Validate. Only a reference typed as IBBDataObject reaches it, so
        /// calling Validate on the class reference does not go through this member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBDataObject.Validate();
        
        /// <summary>
        /// Field write by numeric field constant. The value is marshalled as a VARIANT. SpecialName
        /// marks this as a property setter pair with get_Fields.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Fields([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);
        
        /// <summary>
        /// Field read by numeric field constant. Returns a VARIANT converted to a boxed managed
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([global::System.Runtime.InteropServices.In] int lFieldConstant);
        
        
        /// <summary>
        /// TypeLibFunc value 65 combines Restricted and Hidden.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFunc((short)65)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();

        
        /// <summary>
        /// Checks one field chosen by its int field constant. It returns nothing, so a field that
        /// fails can only be reported by the exception raised from a failing HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([global::System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// BeginFieldsTransaction is paired with CommitFieldsTransaction or
        /// RollbackFieldsTransaction below. Each begin should end in exactly one of them, including
        /// on error paths.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        /// <summary>
        /// Ends a transaction opened by BeginFieldsTransaction. With no PreserveSig, a failure here
        /// throws, which a caller's error path must still handle before any rollback.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();

        /// <summary>
        /// The other way to end a transaction from BeginFieldsTransaction. Like commit, it takes no
        /// arguments and works on whatever state the COM object keeps for the open transaction.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();

        /// <summary>
        /// Marked SpecialName but declared as a plain method, so C# code calls it by name with the
        /// field constant. The default arrives as a VARIANT converted to an object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([global::System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Per-field bool query keyed by the same int field constant that get_Fields and set_Fields
        /// use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_FieldIsForeignKey([global::System.Runtime.InteropServices.In] int lFieldConstant);

        /// <summary>
        /// Returns an EFormatDescriptors value. An enum crosses the boundary as its underlying
        /// integer, so a native value outside the enum's named members still arrives unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern DRAVOLIN.EFormatDescriptors get_FormatDescriptor([global::System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Returns the length limit as an int for the field constant given. How that limit is
        /// enforced on writes is up to the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxFieldLength([global::System.Runtime.InteropServices.In] int lFieldConstant);

        /// <summary>
        /// Takes an EBBSpecialFields value rather than a field constant, and returns the field
        /// number it maps to.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_SpecialFieldNumber([global::System.Runtime.InteropServices.In] DRAVOLIN.EBBSpecialFields SpecialField);
        
        /// <summary>
        /// Takes a field constant and returns a table number as an int. get_StaticTableNumber and
        /// get_UserTableNumber take the same argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_TableNumber([global::System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// The BSTR result is copied into a managed string. A null BSTR arrives as a null string,
        /// so callers should not assume a non-null name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([global::System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Bool per-field query. It is separate from get_UserRequired, which has a matching setter,
        /// while this one is read-only here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_Required([global::System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Bool per-field query with no setter in this class. It takes the same int field constant
        /// as the other field accessors.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([global::System.Runtime.InteropServices.In] int lFieldConstant);

        /// <summary>
        /// Maps a field name, passed as a BSTR, to the numeric constant that the field accessors
        /// take.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        
        /// <summary>
        /// Same signature as get_TableNumber: a field constant in and an int out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_StaticTableNumber([global::System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Read side of the user-required pair. set_UserRequired below writes the value this
        /// returns for the same field constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserRequired([global::System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// The user-setting setters (required, hidden, lookup, display text) each take the field
        /// constant first and the new value second.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserRequired([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] bool __MIDL_0363);
        
        /// <summary>
        /// Read side of the user-hidden setting. It pairs with set_UserHidden by field constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserHidden([global::System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// The second argument is the new bool value, passed In only, so nothing returns to the
        /// caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserHidden([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] bool __MIDL_0365);
        
        /// <summary>
        /// Read side of the user-lookup setting. It pairs with set_UserLookup for the same field
        /// constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserLookup([global::System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Writes the lookup flag for one field. The argument order is field constant first, then
        /// value, as in the other user-setting setters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserLookup([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] bool __MIDL_0367);
        
        /// <summary>
        /// Returns the field's display text as a BSTR copied into a managed string. set_DisplayText
        /// below writes it for the same field constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([global::System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// The new text is marshalled as a BSTR for the call only. A null string is sent as a null
        /// BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_DisplayText([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);
        
        /// <summary>
        /// Takes no arguments and returns nothing. A failed save reaches managed code only as an
        /// exception, because PreserveSig is not set.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        /// <summary>
        /// Field constant in, int table number out, like get_TableNumber and get_StaticTableNumber.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_UserTableNumber([global::System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Bool permission query for a single field. get_UserCanEditProperty narrows the same kind
        /// of question to one EBBFieldProperties value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEdit([global::System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Bool per-field query taking the int field constant, with no matching setter in this
        /// class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ReadOnly([global::System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Lower bound as an int. Since the return type is int, no bound below −2,147,483,648 can
        /// be expressed through this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MinNumericValue([global::System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Upper bound as an int, paired with get_MinNumericValue for the same field constant. The
        /// largest expressible bound is 2,147,483,647.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxNumericValue([global::System.Runtime.InteropServices.In] int lFieldConstant);

        /// <summary>
        /// Takes two In arguments: the field constant, then an EBBFieldProperties value passed as
        /// its underlying integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEditProperty([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] DRAVOLIN.EBBFieldProperties eFieldProperty);

        /// <summary>
        /// Bool query per field constant. get_ValidForObjectState below asks about the object's
        /// state instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForSystem([global::System.Runtime.InteropServices.In] int lFieldConstant);

        /// <summary>
        /// Bool query per field constant. Like the other getters here, a failing HRESULT throws
        /// instead of returning false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForObjectState([global::System.Runtime.InteropServices.In] int lFieldConstant);

        /// <summary>
        /// Both out arguments are optional in/out. When the result is false, the callee may fill in
        /// a reason code and a message, so read them only after a false result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeSaved(
            [global::System.Runtime.InteropServices.In] 
            [global::System.Runtime.InteropServices.Out] 
            [global::System.Runtime.InteropServices.Optional] 
            ref global::DRAVOLIN.bbCantSaveReasons lDeniedReason, 
            [global::System.Runtime.InteropServices.In] 
            [global::System.Runtime.InteropServices.Out] 
            [global::System.Runtime.InteropServices.Optional] 
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);

        /// <summary>
        /// Uses the same bbCantSaveReasons type for the denial reason as CanBeSaved, even though
        /// this call is about deletion.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeDeleted(
            [global::System.Runtime.InteropServices.In] 
            [global::System.Runtime.InteropServices.Out] 
            [global::System.Runtime.InteropServices.Optional] 
            ref global::DRAVOLIN.bbCantSaveReasons lDeniedReason, 
            [global::System.Runtime.InteropServices.In] 
            [global::System.Runtime.InteropServices.Out] 
            [global::System.Runtime.InteropServices.Optional] 
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
    }
}
