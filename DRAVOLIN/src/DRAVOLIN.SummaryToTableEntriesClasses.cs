namespace DRAVOLIN {
    /// <summary>
    /// Wraps the COM summary object; the method order below must follow the vtable layout of the
    /// implemented interfaces, since COM binds by slot position, not by name.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface((short)0)]
    [System.Runtime.InteropServices.Guid("4E45A867-4B9C-11D4-80B5-00B0D0119B1C")]
    public class CSummaryClass : _CSummary, CSummary, IBBSpecificRule, IBBDeletionRule, IBBDataObject, IBBMetaField {
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// These placeholders keep the vtable slot order the COM interface expects; removing or
        /// reordering any of them shifts every later method onto the wrong slot. PreserveSig means
        /// no HRESULT is turned into an exception for them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing7();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing8();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing9();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing10();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing11();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing12();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing13();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743815)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing14();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing15();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing16();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing17();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing18();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing19();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing20();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743822)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing21();
        /// <summary>
        /// Runs the object-level rule checks; the interface entry IBBDataObject.Validate is bound
        /// separately, so a caller holding that interface reaches the COM method through its own
        /// slot rather than through this public method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809397)]
        public virtual extern void Validate();
        /// <summary>
        /// Adds a gift type to the filter the totals use; call Refresh or RebuildTotalGiven
        /// afterwards so the figures reflect the new filter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809420)]
        public virtual extern void AddGiftTypeToInclude([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sGiftType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809421)]
        public virtual extern void RemovlGiftTypeToInclude([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sGiftType);
        /// <summary>
        /// Clears the gift-type filter; what the totals cover with an empty filter is decided by
        /// the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809422)]
        public virtual extern void RemoveAllGiftTypesToInclude();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809423)]
        public virtual extern void Refresh();
        /// <summary>
        /// Recomputes the stored total given; separate from Refresh, which reloads the summary.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809425)]
        public virtual extern void RebuildTotalGiven();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([System.Runtime.InteropServices.In] int lRuleNumber);
        /// <summary>
        /// The rule number picks one of the rules counted by Count; the optional in-out field
        /// argument is written back by the component, so pass a variable whose value you expect to
        /// read after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.In] int lRuleNumber, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.Optional] ref int lInvalidField);
        /// <summary>
        /// Explicit implementations let the deletion-rule interface keep its own Count and
        /// Description slots alongside the public ones of the same name, so a call through
        /// IBBDeletionRule and a call through the class can reach different rule sets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int IBBDeletionRule.Count();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([System.Runtime.InteropServices.In] int lRuleNumber);
        /// <summary>
        /// This overload has no field out-parameter and serves the deletion rules, while the
        /// overload above serves the specific rules; the two share a name but reach different
        /// interface slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.In] int lRuleNumber);
        /// <summary>
        /// Passing true opens the view without blocking the caller; the default false shows it
        /// modally.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([System.Runtime.InteropServices.In] bool bNonModal = false);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IBBDataObject.Validate();
        /// <summary>
        /// Property setter in COM form: the field constant picks the field and the value is
        /// marshalled as a VARIANT, so its runtime type must be one the component accepts for that
        /// field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Fields([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);
        /// <summary>
        /// Getter paired with set_Fields; the returned object is the unboxed VARIANT, so callers
        /// cast it to the type the field holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc 65 marks this hidden and restricted in the type library; call it when done
        /// with the object so the component can release what it holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc((short)65)]
        public virtual extern void CloseDown();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Begin, Commit and Rollback are meant as a bracket around field changes; every Begin
        /// should end in exactly one Commit or Rollback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.In] int lFieldConstant);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.In] int lFieldConstant);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.In] int lFieldConstant);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Maps a special-field enum value to the field constant that the other field-metadata
        /// getters take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.In] EBBSpecialFields SpecialField);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_TableNumber([System.Runtime.InteropServices.In] int lFieldConstant);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.In] int lFieldConstant);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_Required([System.Runtime.InteropServices.In] int lFieldConstant);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Turns a field name into the field constant used by the indexed getters and setters
        /// above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.In] int lFieldConstant);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.In] int lFieldConstant);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserRequired([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In] bool __MIDL_0363);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.In] int lFieldConstant);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserHidden([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In] bool __MIDL_0365);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.In] int lFieldConstant);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserLookup([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In] bool __MIDL_0367);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.In] int lFieldConstant);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.In] int lFieldConstant);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.In] int lFieldConstant);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.In] int lFieldConstant);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.In] int lFieldConstant);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Asks about one property of one field, so both the field constant and the property enum
        /// must be valid together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In] EBBFieldProperties eFieldProperty);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.In] int lFieldConstant);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.In] int lFieldConstant);
}
    /// <summary>
    /// Wraps the COM collection of entries in one code table; DefaultMember "Item" and IEnumerable
    /// let managed code index it and use foreach on it.
    /// </summary>
#if !DRAVOLIN_STANDIN
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("EBBC3F0F-33AF-11D2-BCA2-00E0290E1347")]
    [System.Runtime.InteropServices.ClassInterface((short)0)]
    [System.Runtime.InteropServices.TypeLibType((short)2)]
    [System.Reflection.DefaultMember("Item")]
    public class CTableEntriesClass : _CTableEntries, CTableEntries, IObjectSafety, System.Collections.IEnumerable {
        /// <summary>
        /// Same slot-filling role as in the summary class: later members depend on these staying in
        /// place and in order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing7();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing8();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing9();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing10();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing11();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        public virtual extern void Missing12();
        /// <summary>
        /// Lets the component release its resources; the collection should not be used after this.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809345)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Number of entries in the loaded table, available after Init.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809346)]
        public virtual extern int Count();
        /// <summary>
        /// Session context is passed by reference with In and Out, so the component may replace the
        /// caller's reference; keep the variable the caller holds in sync after this returns. The
        /// code table ID is optional and marshals as a plain int when left out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        public virtual extern void Init([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Optional] int lCodeTableID);
        /// <summary>
        /// DispId -4 is the COM NEWENUM slot, and the custom marshaler turns the component's
        /// IEnumVARIANT into a managed IEnumerator, which is what lets foreach walk the entries;
        /// changing the marshaler string or the DispId breaks enumeration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc((short)64)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this the default member, matching the DefaultMember attribute on the
        /// class, so late-bound callers can index the collection directly. The index is marshalled
        /// as a VARIANT, so the type of the object passed decides how the component reads it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CTableEntry Item([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// Both count values pass by reference so the component can fill them in; read them after
        /// the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.In] int riid, [System.Runtime.InteropServices.In] ref int pdwSupportedOptions, [System.Runtime.InteropServices.In] ref int pdwEnabledOptions);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.In] int riid, [System.Runtime.InteropServices.In] int dwOptionsSetMask, [System.Runtime.InteropServices.In] int dwEnabledOptions);
    }
#endif
}
