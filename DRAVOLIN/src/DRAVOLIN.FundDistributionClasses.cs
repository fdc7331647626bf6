/*
 * Declares two COM-imported classes that give managed code access to fund distribution objects.
 * The first is a single record with field access, rule checks and field metadata queries. The
 * second is a collection that adds, removes, looks up and enumerates those records. Neither class
 * has a managed body: every member is extern with InternalCall, so the runtime forwards each call
 * to the COM object created from the class's Guid. The collection's Add and Item return the
 * CFundDistribution interface, which links the two types. Both types expose Begin, Commit and
 * Rollback transaction methods, and what those calls guard is decided on the COM side.
 */
namespace DRAVOLIN {
    /// <summary>
    /// ComImport with the Guid below makes `new CFundDistributionClass()` create the COM object
    /// through CoCreateInstance using that class ID. If nothing is registered under the ID,
    /// construction throws a COMException. Because ClassInterfaceType.None generates no class
    /// interface, late-bound and COM callers reach the object only through the interfaces listed on
    /// the declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("D60E9662-4B9B-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CFundDistributionClass : _CFundDistribution, CFundDistribution, IBBUIConfirmed, IBBDataObject, IBBSpecificRule, IBBDeletionRule, IBBMetaField {
        /// <summary>
        /// This is an explicit implementation, so it is reachable only through an IBBMetaField
        /// reference. It is a property, separate from the public Count() method further down, and
        /// calling Count on the class itself never reaches it.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// TypeLibFunc 1 is FRestricted, which keeps this member out of reach of late-bound
        /// scripting callers. PreserveSig on a void method means the native HRESULT is dropped, so
        /// a failure here raises no exception. The DispId must match the COM object's value, so do
        /// not renumber it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();

        /// <summary>
        /// The DispId is one above the previous member's. The run of restricted placeholders keeps
        /// the same attributes throughout and differs only in DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();

        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();

        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();

        [System.Runtime.InteropServices.DispId(1610743812)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();

        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();

        [System.Runtime.InteropServices.DispId(1610743814)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing13();

        /// <summary>
        /// Missing14 carries DispId 1610743815, which is 1610743808 + 7, consistent with seven
        /// steps after Missing7.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743815)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing14();

        [System.Runtime.InteropServices.DispId(1610743816)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing15();

        [System.Runtime.InteropServices.DispId(1610743817)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing16();

        [System.Runtime.InteropServices.DispId(1610743818)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing17();

        [System.Runtime.InteropServices.DispId(1610743819)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing18();

        [System.Runtime.InteropServices.DispId(1610743820)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing19();

        [System.Runtime.InteropServices.DispId(1610743821)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing20();

        /// <summary>
        /// This is the last of the fifteen restricted placeholders, Missing7 through Missing21. Its
        /// DispId, 1610743822, is 1610743808 + 14.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743822)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing21();

        /// <summary>
        /// The optional default means a call with no argument passes false. `In` marshals the bool
        /// from caller to callee only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([System.Runtime.InteropServices.In()] bool bNonModal = false);

        /// <summary>
        /// Unlike the placeholders above, this method has no PreserveSig. A failing HRESULT from
        /// the COM side is therefore turned into a managed exception, and that exception is the
        /// only way a failed validation surfaces, since the method returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        /// <summary>
        /// SpecialName marks this as the setter half of the Fields accessor pair, with get_Fields
        /// as the getter. The value is marshaled as a VARIANT (UnmanagedType.Struct), so it must be
        /// a type a VARIANT can hold. lFieldConstant selects which field is written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Fields([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);

        /// <summary>
        /// The VARIANT result comes back as a boxed object, so callers must cast it. For example, a
        /// VT_I4 value arrives as a boxed int, and a VT_BSTR value arrives as a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// TypeLibFunc 65 is FRestricted (1) plus FHidden (64), so this member is both restricted
        /// and hidden from object browsers. Without PreserveSig, a failure HRESULT throws.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)(65))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();

        /// <summary>
        /// The check is per field, keyed by the same int constant that get_Fields and set_Fields
        /// use. Any failure surfaces as an exception, not as a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// This is one of three field-transaction calls, together with the commit and rollback
        /// calls that follow. The COM object keeps the transaction state, and none of it lives in
        /// this managed class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();

        /// <summary>
        /// This public Count() implicitly implements every listed interface that declares a
        /// matching Count() and does not get an explicit one. IBBDeletionRule has its own explicit
        /// Count below, and IBBMetaField uses the property declared near the top of the class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        /// <summary>
        /// The rule's text is returned as a BSTR and converted to a managed string. lRuleNumber
        /// selects the rule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([System.Runtime.InteropServices.In()] int lRuleNumber);

        /// <summary>
        /// lInvalidField is marked both In and Out, so the caller's value is sent to the COM side
        /// and whatever the COM side writes back is copied into the caller's variable after the
        /// call. This two-argument overload has a different signature from the one-argument Valid
        /// below, so each one implements a different interface member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.In()] int lRuleNumber, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] ref int lInvalidField);

        /// <summary>
        /// This is an explicit implementation, so only calls made through an IBBDeletionRule
        /// reference land here. Code that loops over deletion rules must use that interface,
        /// because calling Count() on the class reaches the public Count instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int IBBDeletionRule.Count();

        /// <summary>
        /// Like the explicit Count above, this is reached only through IBBDeletionRule. The public
        /// Description method serves the other rule interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([System.Runtime.InteropServices.In()] int lRuleNumber);

        /// <summary>
        /// The one-argument Valid has no out parameter, so it reports only pass or fail for the
        /// given rule number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.In()] int lRuleNumber);

        /// <summary>
        /// The default is returned as a VARIANT, in the same boxed-object form as get_Fields, so
        /// callers cast it the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.In()] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// The COM side returns an integer, which the marshaler surfaces as the EFormatDescriptors
        /// enum without checking that it is a defined member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// The length limit comes back as a 32-bit int for the given field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Unlike its neighbours, this getter is keyed by an EBBSpecialFields enum value rather
        /// than by a field constant, and it returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.In()] EBBSpecialFields SpecialField);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_TableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// The field's name is returned as a BSTR converted to a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.In()] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_Required([System.Runtime.InteropServices.In()] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// The name is marshaled into a BSTR for the call. A null managed string is passed as a
        /// null BSTR, and the COM object decides how to handle it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// This is the getter half of the UserRequired pair. set_UserRequired below writes the same
        /// per-field flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// The bool is marshaled into the call as input only. Nothing comes back through it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserRequired([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0363);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// This pairs with get_UserHidden above and follows the same per-field get/set pattern as
        /// UserRequired and UserLookup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserHidden([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0365);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.In()] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserLookup([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0367);

        /// <summary>
        /// DisplayText is the only string-valued get/set pair on the record. Both directions use
        /// BSTR marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// The new text is copied into a BSTR for the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);

        /// <summary>
        /// Save takes no arguments and returns nothing. Any failure HRESULT surfaces as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.In()] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// The minimum is returned as a 32-bit int. Together with get_MaxNumericValue below, it
        /// gives the numeric range for the field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.In()] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Unlike the other per-field getters, this one takes a second key, the EBBFieldProperties
        /// value, so the answer can differ for each property of the same field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] EBBFieldProperties eFieldProperty);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// This is a per-field flag keyed by the same int constant as the other getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.In()] int lFieldConstant);
    }

    /// <summary>
    /// This class is created from its own class ID, distinct from the record class's. Because it
    /// implements System.Collections.IEnumerable, managed code can use foreach over it, and each
    /// item comes back as an object that must be cast to CFundDistribution.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("D60E9667-4B9B-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CFundDistributionsClass : _CFundDistributions, CFundDistributions, IBBUICollection, IBBUIConfirmed, System.Collections.IEnumerable {
        /// <summary>
        /// These DispIds repeat the values used by the record class's placeholders. Dispatch IDs
        /// are scoped to each interface, so the repeat causes no clash between the two classes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();

        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();

        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();

        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();

        [System.Runtime.InteropServices.DispId(1610743812)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();

        /// <summary>
        /// This is the last of the six restricted placeholders on the collection, Missing7 through
        /// Missing12, with DispIds 1610743808 through 1610743813.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(1))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();

        /// <summary>
        /// The new record comes back as a CFundDistribution interface pointer
        /// (UnmanagedType.Interface) rather than as the class. The collection's DispIds are not
        /// contiguous, so each one must keep the exact value shown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809350)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CFundDistribution Add();

        [System.Runtime.InteropServices.DispId(1610809355)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        /// <summary>
        /// The argument is marshaled as a VARIANT, so a record reference or a plain value can be
        /// passed. Which kinds of value are accepted is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809356)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vFundDistOrKey);

        /// <summary>
        /// This is the collection's own Count, and it is unrelated to the record class's Count
        /// members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809358)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        /// <summary>
        /// The lookup takes a plain int rather than a VARIANT, unlike Remove and Item.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809360)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([System.Runtime.InteropServices.In()] int FundDistributionID);

        /// <summary>
        /// DispId 0 is DISPID_VALUE, which makes Item the default member. Late-bound callers can
        /// therefore index the collection directly without naming Item. vIndex is a VARIANT, so it
        /// can carry a number or another value type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CFundDistribution Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// The keys are returned as a single VARIANT boxed into an object. Callers must inspect or
        /// cast it before use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809361)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Keys();

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and TypeLibFunc 64 hides the member. The custom marshaler
        /// wraps the COM IEnumVARIANT as a managed IEnumerator, which is what foreach uses. This
        /// public method also implicitly implements IEnumerable.GetEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(64))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// This is the first of three collection-transaction calls, separate from the record's
        /// field transactions. Its state is held by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809363)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginCollectionTransaction();

        [System.Runtime.InteropServices.DispId(1610809364)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitCollectionTransaction();

        [System.Runtime.InteropServices.DispId(1610809365)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackCollectionTransaction();

        /// <summary>
        /// This is an explicit implementation for IBBUICollection, so only calls made through that
        /// interface reach it. It uses the same enumerator marshaler and the same hidden flag as
        /// the public GetEnumerator above.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFunc((short)(64))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    }
}
