namespace DRAVOLIN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// COM class wrapper. Each extern member here has no managed body: the runtime forwards every
    /// call to the registered COM object behind this GUID. ClassInterface None means no class
    /// interface is generated, so callers reach members through the listed interfaces or these
    /// public methods. Changing the GUID or removing an interface from the list breaks activation
    /// or casts.
    /// </summary>
    [ComImport, Guid("D1FF3266-B531-11D2-BD0B-00E0290E1347"), ClassInterface(ClassInterfaceType.None)]
    public class CIndividualClass : _CIndividual, CIndividual, IBBRelationships, IBBObjectListener, IBBUIConfirmed, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBPermissionInfo, IBBDataObject
    {
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// PreserveSig keeps the raw COM return code, so a failing HRESULT here is not turned into
        /// an exception. These restricted entries take DispIds 0x60020000 through 0x60020020 in one
        /// unbroken run, and FRestricted keeps them out of macro and scripting callers. Keep them
        /// in order and do not renumber them, or late-bound dispatch will reach the wrong slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020009), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000a), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000b), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000c), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000d), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000e), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000f), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020010), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing23();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020011), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing24();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020012), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing25();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020013), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing26();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020014), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing27();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020015), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing28();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020016), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing29();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020017), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing30();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020018), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing31();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020019), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing32();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001a), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing33();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001b), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing34();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001c), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing35();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001d), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing36();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001e), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing37();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001f), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing38();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020020), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing39();

        [DispId(0x60030050), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        /// <summary>
        /// Both out parameters are optional and passed by reference. When the call returns false,
        /// they may carry the denial reason and message, so callers should pass initialised
        /// variables and read them only after a false result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030078)]
        public virtual extern bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

        /// <summary>
        /// Mirrors CanBeDeleted for saving. The same denial reason type is used for both checks.
        /// </summary>
        [DispId(0x60030079), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003007b)]
        public virtual extern bool RelationIsGiftAcknowledgee();

        /// <summary>
        /// Takes the relationship field enum. The other field members take a plain int field
        /// constant, so cast the enum when moving between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_GetFieldOffset([In] ERelationshipFields lFieldConstant);

        /// <summary>
        /// bCancel is passed by reference. Setting it to true lets this listener ask the sender to
        /// cancel the event, so leave it unchanged unless a veto is meant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ObjectEvent([In] bbObjectEvents lObjectEvent, [In] bbDataObjConstants lObjectType, [In, MarshalAs(UnmanagedType.Interface)] IBBDataObject oDataObject, [In, Out] ref bool bCancel);

        /// <summary>
        /// Same cancel contract as ObjectEvent, but raised for meta-field objects rather than data
        /// objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MetaObjectEvent([In] bbObjectEvents lObjectEvent, [In] bbMetaObjects lObjectType, [In, MarshalAs(UnmanagedType.Interface)] IBBMetaField oMetaObject, [In, Out] ref bool bCancel);

        /// <summary>
        /// Returned as a VARIANT marshalled to object. The value may be null or a boxed value type,
        /// so check its type before casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern string get_Name([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

        /// <summary>
        /// The reverse of get_Name. Its result is an int field constant that can be passed to the
        /// other field members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);

        /// <summary>
        /// The SpecialName get_/set_ pairs are the accessors of indexed COM properties. C# cannot
        /// use indexed properties as such, so each value is read and written by calling these
        /// methods with the field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern string get_DisplayText([In] int lFieldConstant);

        /// <summary>
        /// Writes the display text for one field. The value crosses to COM as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

        /// <summary>
        /// Persists the record. CanBeSaved can be called first to find out whether a save would be
        /// refused.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);

        /// <summary>
        /// The numeric limits come back as 32-bit ints, so values outside the int range cannot be
        /// expressed through these two members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

        /// <summary>
        /// Answers per field and per property kind. A field the user can edit may still have
        /// individual properties the user cannot change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

        /// <summary>
        /// This public Count, Description and the Valid that takes lInvalidField are separate from
        /// the IBBDeletionRule members declared below as explicit implementations. The deletion
        /// rule versions are reached only through an IBBDeletionRule reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Description([In] int lRuleNumber);

        /// <summary>
        /// lInvalidField is optional and by reference. When the rule fails it may receive the
        /// constant of the offending field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);

        /// <summary>
        /// Explicit implementation. It is visible only when this object is cast to IBBDeletionRule,
        /// so it does not clash with the public Count above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IBBDeletionRule.Count();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber);

        /// <summary>
        /// Explicit IBBPermissionInfo versions of the save and delete checks. They coexist with the
        /// public CanBeSaved and CanBeDeleted above and are reached through an IBBPermissionInfo
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBPermissionInfo.CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBPermissionInfo.CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// bNonModal defaults to false. The optional parameter is a C# default that the compiler
        /// fills in at the call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] bool bNonModal = false);

        /// <summary>
        /// Explicit IBBDataObject entry. It coexists with the public Validate above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBDataObject.Validate();

        /// <summary>
        /// Field values cross as VARIANTs. Pass a value whose type the field accepts, since
        /// conversion happens on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern object get_Fields([In] int lFieldConstant);

        /// <summary>
        /// Restricted and hidden, so type browsers and scripting do not show it, though managed
        /// code can still call it.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Checks a single field, whereas Validate covers the whole record.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);

        /// <summary>
        /// Opens a grouped set of field changes. Each Begin call should be paired with exactly one
        /// Commit or Rollback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        /// <summary>
        /// Ends the group that was opened by BeginFieldsTransaction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();

        /// <summary>
        /// Alternative to the commit for ending an open field group.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }
}
