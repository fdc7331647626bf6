/*
 * Declares a managed proxy for a COM coclass, identified by its GUID and reached only through the
 * interfaces it lists, since no class interface is generated. Every member is extern, so the
 * runtime forwards each call to the COM object and marshals the arguments: field constants and
 * rule numbers pass as 32-bit ints, strings as BSTRs and object values as VARIANTs. A caller can
 * turn names into field constants with FieldNumberFromName or get_SpecialFieldNumber, read
 * metadata and values through the get_ members, write through set_Fields inside a fields
 * transaction, and then run Validate and Save. Count, Description and Validate exist in more than
 * one interface, so the one that runs depends on the static type of the reference used. Outside
 * the restricted placeholder slots, no member sets PreserveSig, so a failing HRESULT reaches C# as
 * an exception.
 */
namespace DRAVOLIN
{

    /// <summary>
    /// COM coclass wrapper for a single education minor record. It bundles field access, field
    /// metadata, specific and deletion rules, saving, and field transactions. Several interfaces
    /// share member names, so some members are implemented explicitly.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("AB54DA1B-C51F-11D2-BD19-00E0290E1347")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CEducationMinorClass : _CEducationMinor, CEducationMinor, IBBSpecificRule, IBBMetaField, IBBDeletionRule, IBBUIConfirmed, IBBDataObject
    {
        /// <summary>
        /// Explicit property implementation, visible only through an IBBMetaField-typed reference.
        /// On a plain class reference, Count resolves to the public Count() method, and on an
        /// IBBDeletionRule reference it resolves to the deletion-rule Count(). Being a property, it
        /// is read without parentheses, as in ((IBBMetaField)obj).Count.
        /// </summary>
        extern int IBBMetaField.Count { get; }

        /// <summary>
        /// Restricted placeholder slots 7 through 24. They keep each later member at its native
        /// vtable position, so they must not be removed or reordered.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();

        /// <summary>
        /// Same shape as Missing7 with a DispId one higher. Listing TypeLibFunc before DispId
        /// changes nothing, since the order of C# attributes carries no meaning.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        public virtual extern void Missing8();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern void Missing9();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        public virtual extern void Missing10();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        public virtual extern void Missing11();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern void Missing12();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        public virtual extern void Missing13();

        /// <summary>
        /// PreserveSig combined with a void return means any HRESULT from this slot is discarded
        /// instead of thrown, as for every placeholder in the run.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        public virtual extern void Missing14();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        public virtual extern void Missing15();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        public virtual extern void Missing16();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        public virtual extern void Missing17();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        public virtual extern void Missing18();

        /// <summary>
        /// FRestricted asks macro and scripting hosts not to expose the slot. It does not stop a
        /// managed call through this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        public virtual extern void Missing19();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        public virtual extern void Missing20();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        public virtual extern void Missing21();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        public virtual extern void Missing22();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        public virtual extern void Missing23();

        /// <summary>
        /// Last placeholder. Its DispId, 1610743825, is 1610743808 plus 17, so the ids for Missing7
        /// through Missing24 form an unbroken run of eighteen values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        public virtual extern void Missing24();

        /// <summary>
        /// Validates the whole record. A failure surfaces as an exception because PreserveSig is
        /// not set.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809398)]
        public virtual extern void Validate();

        /// <summary>
        /// Count and Description below implement the rule-list interface without DispIds. Rule
        /// numbers passed to Description and Valid are expected to lie within the range given by
        /// Count.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        /// <summary>
        /// Returns one rule's text, with the BSTR copied into a managed string. Loop rule numbers
        /// over the public Count(), not over IBBDeletionRule.Count(), because the deletion rules
        /// are numbered in their own list; whether numbering starts at 0 or 1 is up to the COM
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([global::System.Runtime.InteropServices.InAttribute()] int lRuleNumber);

        /// <summary>
        /// lInvalidField is an optional in/out reference. On failure it can report which field
        /// broke the rule.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([global::System.Runtime.InteropServices.InAttribute()] int lRuleNumber, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] ref int lInvalidField);

        /// <summary>
        /// This and the get_/set_ members that follow take an lFieldConstant that identifies the
        /// field. An unknown constant is rejected by the COM object, not here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// The VARIANT_BOOL result becomes a C# bool. If the COM object rejects the field constant,
        /// the failing HRESULT arrives as an exception, not as a false result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Returns an EFormatDescriptors value, marshaled as its underlying integer. A number
        /// outside the declared enum members can still come back, so a switch over the result needs
        /// a default branch.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern DRAVOLIN.EFormatDescriptors get_FormatDescriptor([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Returned as a 32-bit int, which a caller can compare against a string's Length before
        /// passing the string to set_Fields.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Maps a special field kind to this record's field number, so callers avoid hardcoding
        /// field constants.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([global::System.Runtime.InteropServices.InAttribute()] DRAVOLIN.EBBSpecialFields SpecialField);

        /// <summary>
        /// First of three table-number getters that take a field constant, the others being
        /// get_StaticTableNumber and get_UserTableNumber. Each is a separate COM call with its own
        /// result, so do not swap one for another when storing or comparing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// The BSTR result is copied into a new managed string, so later changes on the COM side do
        /// not alter a string already returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// This class has no setter for it, unlike the user-level flag that has both
        /// get_UserRequired and set_UserRequired, so it can only be read here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Like the other per-field flags, the result is a VARIANT_BOOL converted to bool: zero
        /// becomes false and any nonzero value becomes true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Converts a field name into the same field constant the other members use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

        /// <summary>
        /// Second of the three table-number getters, taking the same field constant as
        /// get_TableNumber but answered by its own COM call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Read half of the user-level required flag; the setter follows. The managed side keeps no
        /// copy, so a read right after set_UserRequired returns whatever the COM object now
        /// reports.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// The set_ methods are the write halves of indexed COM properties. C# cannot express
        /// indexed properties, so they are exposed as paired get_ and set_ methods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] bool __MIDL_0363);

        /// <summary>
        /// Pairs with set_UserHidden below. Both are keyed by the same field constant and go
        /// straight to the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// The second argument is the new value, marshaled from bool to VARIANT_BOOL. If the COM
        /// object refuses it, the failure arrives as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] bool __MIDL_0365);

        /// <summary>
        /// Pairs with set_UserLookup. As with the other User flags, reads and writes pass straight
        /// to the COM object with no managed copy in between.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Write half of the lookup flag. Pass the same field constant that was used to read it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] bool __MIDL_0367);

        /// <summary>
        /// Read half of the display-text pair. It takes a field constant, not a name, so convert a
        /// name with FieldNumberFromName first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// The managed string is marshaled to a newly allocated BSTR for the duration of the call.
        /// A null string passes as a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);

        /// <summary>
        /// Save persists the record. Call it after Validate, or after committing a field
        /// transaction, so the COM object checks the final values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        /// <summary>
        /// Third table-number getter, again keyed by field constant. Its result comes from its own
        /// COM call and is kept apart from get_TableNumber and get_StaticTableNumber.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Field-level edit permission, asked for the whole field; get_UserCanEditProperty below
        /// asks the same kind of question about a single property of it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// A separate COM call from get_UserCanEdit. A UI deciding whether to enable an editor
        /// should query each flag it relies on, not infer one from the other.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Lower numeric bound, paired with get_MaxNumericValue. Both are 32-bit ints, so no bound
        /// outside that range can be expressed through this pair.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Upper counterpart of get_MinNumericValue, fetched by its own COM call. Read both with
        /// the same field constant before checking a value against them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Asks whether one specific property of a field, given by eFieldProperty, may be changed
        /// by the user.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] DRAVOLIN.EBBFieldProperties eFieldProperty);

        /// <summary>
        /// Returns a bool for the field. It has the same form as get_ValidForObjectState below, but
        /// each is a separate COM call and may answer differently for the same constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// The managed side keeps no copy of the result, so each read asks the COM object again and
        /// reflects its current answer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Explicit IBBDeletionRule members keep deletion-rule Count and Description separate from
        /// the specific-rule ones with the same names. To reach them, cast the object to
        /// IBBDeletionRule.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int DRAVOLIN.IBBDeletionRule.Count();

        /// <summary>
        /// Reached only through an IBBDeletionRule reference; called on the class type,
        /// Description(n) binds to the specific-rule version instead. Take rule numbers from
        /// IBBDeletionRule.Count(), because the specific-rule numbering belongs to the other list.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string DRAVOLIN.IBBDeletionRule.Description([global::System.Runtime.InteropServices.InAttribute()] int lRuleNumber);

        /// <summary>
        /// This single-argument Valid belongs to the deletion rules, while the two-argument
        /// overload above belongs to the specific rules.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([global::System.Runtime.InteropServices.InAttribute()] int lRuleNumber);

        /// <summary>
        /// By default the view opens modal and blocks until it is closed. Pass true for a non-modal
        /// view.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([global::System.Runtime.InteropServices.InAttribute()] bool bNonModal = false);

        /// <summary>
        /// Explicit IBBDataObject.Validate, separate from the public Validate at its own DispId.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBDataObject.Validate();

        /// <summary>
        /// Field values travel as VARIANTs, so the value's type must match what the field expects
        /// or the COM side rejects it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);

        /// <summary>
        /// Returns the field's VARIANT as object. A VT_EMPTY value arrives as null, a BSTR as a
        /// string and numeric types as their boxed .NET counterparts, so check for null before
        /// casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Restricted and hidden. CloseDown releases the object's internal state; avoid calling
        /// other members after it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void CloseDown();

        /// <summary>
        /// Checks one field, where Validate checks the whole record. A failure arrives as an
        /// exception, which lets a caller report a single field's problem before trying Save.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Begin, Commit and Rollback group field writes. Every Begin should end in exactly one
        /// Commit or Rollback, and that call must also run on the error path.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();

        /// <summary>
        /// Ends the group opened by BeginFieldsTransaction. If this call throws, the exception
        /// propagates from the interop call, and the caller must decide whether Rollback still
        /// runs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();

        /// <summary>
        /// The other way to end the group. Calling it in a catch block that then rethrows keeps a
        /// failed write sequence from leaving the transaction open on the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }
}
