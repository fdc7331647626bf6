/*
 * Wraps a team record held by a COM object and exposes it as deletion rules, field metadata, field
 * values, validation, saving and specific rules, with every call forwarded to that object. Field
 * members are keyed by an int field constant, which a caller gets from FieldNumberFromName or
 * get_SpecialFieldNumber and then passes to the metadata getters, get_Fields and set_Fields. Edits
 * made with set_Fields can be grouped between BeginFieldsTransaction and CommitFieldsTransaction
 * or RollbackFieldsTransaction, checked with ValidateField or Validate, and written with Save. All
 * record state lives in the COM object, so the members here share it only through that object and
 * hold no managed fields.
 */
namespace DRAVOLIN
{
    /// <summary>
    /// Runtime-callable wrapper for the team record's COM class; it lacks FCanCreate, so the type
    /// library does not mark it creatable with new.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("E543774A-4B9A-11D4-80B5-00B0D0119B1C")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CTeamClass : global::DRAVOLIN._CTeam, global::DRAVOLIN.CTeam, global::DRAVOLIN.IBBDeletionRule, global::DRAVOLIN.IBBMetaField, global::DRAVOLIN.IBBDataObject, global::DRAVOLIN.IBBSpecificRule, global::DRAVOLIN.IBBUIConfirmed {
        /// <summary>
        /// Explicit IBBMetaField.Count property, reached only through an IBBMetaField reference; it
        /// is a separate slot from the public Count() method below, so calling one never reaches
        /// the other.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Restricted placeholders for vtable slots 7 to 21; they keep every later member at its
        /// expected offset, so none may be removed or reordered.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743808)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved7();
        /// <summary>
        /// Slot 8; its DispId is Reserved7's plus one, and each later placeholder adds one more, so
        /// the slot number minus 7 gives the offset added to 1610743808.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743809)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved8();
        /// <summary>
        /// Slot 9, DispId 1610743808 + 2; PreserveSig with a void return means a failure HRESULT
        /// from this slot is not turned into a managed exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743810)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved9();
        /// <summary>
        /// Slot 10, DispId 1610743808 + 3; it keeps the same restricted flag as the others, so
        /// late-bound clients are not offered it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743811)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved10();
        /// <summary>
        /// Slot 11, DispId 1610743808 + 4; renaming it is harmless, but moving it changes which
        /// native slot the following members call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743812)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved11();
        /// <summary>
        /// Slot 12, DispId 1610743808 + 5; its position in the class, not its name, is what ties it
        /// to the native slot.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743813)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved12();
        /// <summary>
        /// Slot 13, DispId 1610743808 + 6; like the other placeholders it takes no arguments and
        /// returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743814)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved13();
        /// <summary>
        /// Slot 14, DispId 1610743808 + 7; inserting a new member before this one would move it and
        /// every member after it one slot down.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743815)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved14();
        /// <summary>
        /// Slot 15, DispId 1610743808 + 8.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743816)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved15();
        /// <summary>
        /// Slot 16, DispId 1610743808 + 9; the run from Reserved7 to Reserved21 is fifteen
        /// placeholders in all.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743817)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved16();
        /// <summary>
        /// Slot 17, DispId 1610743808 + 10.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743818)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved17();
        /// <summary>
        /// Slot 18, DispId 1610743808 + 11.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743819)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved18();
        /// <summary>
        /// Slot 19, DispId 1610743808 + 12.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743820)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved19();
        /// <summary>
        /// Slot 20, DispId 1610743808 + 13.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743821)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved20();
        /// <summary>
        /// Last placeholder, slot 21, DispId 1610743808 + 14 = 1610743822; the deletion-rule Count
        /// that follows is the first member with real behaviour after the run.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743822)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved21();
        /// <summary>
        /// Count, Description and Valid here belong to the deletion-rule interface; the same names
        /// on IBBSpecificRule are separate slots further down.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        /// <summary>
        /// lRuleNumber picks a deletion rule; which range of numbers is accepted is decided on the
        /// COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description(
            [global::System.Runtime.InteropServices.In] int lRuleNumber);
        /// <summary>
        /// Reports whether the given deletion rule is satisfied for this record.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid(
            [global::System.Runtime.InteropServices.In] int lRuleNumber);
        /// <summary>
        /// Field metadata getters all take a field constant; the returned default is a VARIANT, so
        /// its runtime type depends on the field.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Reports whether the field is marked as a foreign key; the bool return has no MarshalAs,
        /// so the default COM mapping to VARIANT_BOOL is used.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_FieldIsForeignKey(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Returns the format as an EFormatDescriptors value, so callers compare against that enum
        /// rather than raw ints; the COM side chooses which member applies to each field.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern global::DRAVOLIN.EFormatDescriptors get_FormatDescriptor(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Gives the field's length limit as a 32-bit int; this declaration does not fix the unit,
        /// so check it against how the COM side measures text before trimming input to it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxFieldLength(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Maps a special-field enum to the field constant used by the other field members.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_SpecialFieldNumber(
            [global::System.Runtime.InteropServices.In] global::DRAVOLIN.EBBSpecialFields SpecialField);
        /// <summary>
        /// One of three table-number getters, alongside get_StaticTableNumber and
        /// get_UserTableNumber; each is its own slot and may return a different number for the same
        /// field constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_TableNumber(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Field constant to name, the opposite direction to FieldNumberFromName; the BSTR result
        /// comes back as a managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Read-only here, with no matching setter, unlike get_UserRequired, which has
        /// set_UserRequired beside it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_Required(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Read-only per-field flag with no setter in this class; it takes only the field constant,
        /// so any dirty state it refers to is held inside the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UpdateIfNotDirty(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Converts a field name to the field constant; how an unknown name is reported is decided
        /// on the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName(
            [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        /// <summary>
        /// Second table-number getter; like get_TableNumber it takes a field constant and returns
        /// an int, but it is a distinct slot.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_StaticTableNumber(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Per-user required flag, paired with set_UserRequired below; get_Required above is the
        /// separate non-user flag.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserRequired(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// The User* setters change per-user field settings, not the stored field value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserRequired(
            [global::System.Runtime.InteropServices.In] int lFieldConstant,
            [global::System.Runtime.InteropServices.In] bool __MIDL_0363);
        /// <summary>
        /// Per-user hidden flag for one field; it pairs with set_UserHidden, and the two are called
        /// as plain methods because no C# property wraps them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserHidden(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Second argument is the new hidden value for the field named by lFieldConstant; for
        /// example, set_UserHidden(n, true) followed by get_UserHidden(n) reads back that flag from
        /// the same COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserHidden(
            [global::System.Runtime.InteropServices.In] int lFieldConstant,
            [global::System.Runtime.InteropServices.In] bool __MIDL_0365);
        /// <summary>
        /// Per-user lookup flag for one field, paired with set_UserLookup.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserLookup(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Sets the per-user lookup flag; the bool crosses as VARIANT_BOOL by default COM
        /// marshalling.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserLookup(
            [global::System.Runtime.InteropServices.In] int lFieldConstant,
            [global::System.Runtime.InteropServices.In] bool __MIDL_0367);
        /// <summary>
        /// Text shown for the field, returned as a BSTR converted to a managed string; it is read
        /// separately from get_Fields, which returns the VARIANT value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Sets the field's display text as a BSTR string, unlike set_Fields, which takes a
        /// VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_DisplayText(
            [global::System.Runtime.InteropServices.In] int lFieldConstant,
            [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Saves the record; run Validate first if problems should surface before the write.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        /// <summary>
        /// Third table-number getter, the per-user counterpart beside get_TableNumber and
        /// get_StaticTableNumber.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_UserTableNumber(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Whether the user may edit the field as a whole; get_UserCanEditProperty below narrows
        /// this to a single property, and get_ReadOnly is a separate flag.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEdit(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Read-only flag for one field, kept in its own slot apart from get_UserCanEdit.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ReadOnly(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Numeric bounds are 32-bit ints, so a field whose limits exceed that range cannot be
        /// described through these getters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MinNumericValue(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Upper bound paired with get_MinNumericValue; with bounds of 0 and 100, a value of 150
        /// lies outside the range these two getters report.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxNumericValue(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Checks whether the user may change one property of a field, chosen by
        /// EBBFieldProperties.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEditProperty(
            [global::System.Runtime.InteropServices.In] int lFieldConstant,
            [global::System.Runtime.InteropServices.In] global::DRAVOLIN.EBBFieldProperties eFieldProperty);
        /// <summary>
        /// Per-field bool reporting validity for the system; it takes no system argument, so the
        /// answer depends only on the field constant and the COM object's own state.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForSystem(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Per-field bool like get_ValidForSystem, checked against object state that the COM object
        /// holds, since no state is passed in.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForObjectState(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// bNonModal defaults to false, so calling QuickView() with no argument passes false; what
        /// that does on screen is decided on the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView(
            [global::System.Runtime.InteropServices.In] bool bNonModal = false);
        /// <summary>
        /// Checks the whole record, while ValidateField below checks a single field.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// Field values cross as VARIANTs; pass a type the field accepts, as the COM side converts
        /// or rejects it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Fields(
            [global::System.Runtime.InteropServices.In] int lFieldConstant,
            [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);
        /// <summary>
        /// Reads the field value back as a VARIANT converted to object; its runtime type follows
        /// the field, so cast only after checking it, and expect the form that set_Fields stored.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Restricted and hidden in the type library, so late-bound clients do not see it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Checks one field, chosen by its field constant, whereas Validate covers the whole
        /// record.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField(
            [global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Starts a field transaction; each Begin should be ended by exactly one Commit or Rollback
        /// so field edits are kept or discarded together.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        /// <summary>
        /// Ends the current field transaction and keeps the edits made since
        /// BeginFieldsTransaction.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        /// <summary>
        /// Ends the current field transaction and discards the edits made since
        /// BeginFieldsTransaction.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// IBBSpecificRule versions of Count and Description are explicit, so they are reached only
        /// through an IBBSpecificRule reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::DRAVOLIN.IBBSpecificRule.Count();
        /// <summary>
        /// Explicit IBBSpecificRule.Description; a rule number passed through a CTeamClass
        /// reference goes to the public deletion-rule Description instead, so cast to
        /// IBBSpecificRule to reach this slot.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string global::DRAVOLIN.IBBSpecificRule.Description(
            [global::System.Runtime.InteropServices.In] int lRuleNumber);
        /// <summary>
        /// Specific-rule check; on failure lInvalidField may receive the field constant at fault.
        /// It is in/out by reference, so pass a variable, not a constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid(
            [global::System.Runtime.InteropServices.In] int lRuleNumber,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional] ref int lInvalidField);
    }
}
