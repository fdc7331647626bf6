/*
 * Declares four COM-imported classes. The runtime ties each one to a registered COM class through
 * the GUID on it, and every member here is an extern stub whose body the runtime supplies by
 * forwarding the call to that COM object. cEventSectionClass exposes per-field metadata and values
 * keyed by an int field constant, plus validation, saving, rule checks and field transactions.
 * cEventSectionsClass is a collection whose Add, Item and SectionByName return cEventSection
 * interface references, and cEventSectionClass implements that interface. The two form classes
 * each take a session context through Init and open a form through ShowForm for an int code-table
 * entry ID. The marshaling attributes fix how strings (BSTR), objects (VARIANT or IDispatch) and
 * enumerators cross the COM boundary, so editing them changes the contract with the COM side.
 */
namespace DRAVOLIN
{
	/// <summary>
	/// Wrapper for the COM class with this GUID. With ClassInterfaceType.None no class interface is
	/// generated, so callers reach the object through the listed interfaces or through these
	/// forwarding stubs. Almost every accessor below takes the same int field constant as its key,
	/// and the rule members take an int rule number instead.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.Guid("C7986CE2-8738-4684-86AC-4208D6DFD28A")]
	public class cEventSectionClass : _cEventSection, cEventSection, IBBUIConfirmed, IBBMetaField, IBBDataObject, IBBSpecificRule
	{
        /// <summary>
        /// Explicit implementation of the interface's Count property, kept apart from the public
        /// Count() method further down. Code holding an IBBMetaField reference reaches this
        /// property, while code holding a cEventSectionClass reference calls the method instead.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Start of a run of eighteen restricted, no-argument, no-result entries, Missing7 through
		/// Missing24, with DispIds rising by one each. For example, Missing7 is 1610743808 and
		/// Missing24 is 1610743808 + 17 = 1610743825. FRestricted keeps them out of reach of
		/// late-bound scripting callers. PreserveSig means a failing HRESULT from them is not
		/// turned into an exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743808)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing7();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[global::System.Runtime.InteropServices.DispId(1610743809)]
		public virtual extern void Missing8();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[global::System.Runtime.InteropServices.DispId(1610743810)]
		public virtual extern void Missing9();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[global::System.Runtime.InteropServices.DispId(1610743811)]
		public virtual extern void Missing10();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[global::System.Runtime.InteropServices.DispId(1610743812)]
		public virtual extern void Missing11();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[global::System.Runtime.InteropServices.DispId(1610743813)]
		public virtual extern void Missing12();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[global::System.Runtime.InteropServices.DispId(1610743814)]
		public virtual extern void Missing13();

		/// <summary>
		/// The attribute order differs from some neighbours, and that has no effect. What
		/// identifies the entry is its DispId, which continues the run at 1610743815.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743815)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing14();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[global::System.Runtime.InteropServices.DispId(1610743816)]
		public virtual extern void Missing15();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[global::System.Runtime.InteropServices.DispId(1610743817)]
		public virtual extern void Missing16();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743818)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing17();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743819)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing18();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743820)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing19();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743821)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing20();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743822)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing21();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[global::System.Runtime.InteropServices.DispId(1610743823)]
		public virtual extern void Missing22();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[global::System.Runtime.InteropServices.DispId(1610743824)]
		public virtual extern void Missing23();

		/// <summary>
		/// Last entry of the run, at 1610743825. The per-field accessors after it carry no DispId
		/// attribute and no PreserveSig flag, so a failing HRESULT from any of them is raised as an
		/// exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743825)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing24();

		/// <summary>
		/// Parameterized property getter, written as a method with SpecialName and a get_ prefix
		/// because it takes an argument. The field constant picks which field's default comes back.
		/// The result is marshaled from a VARIANT, so the caller gets a boxed object whose runtime
		/// type depends on the field.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Per-field flag getter. As with the other bool members here, COM interop marshals the
		/// VARIANT_BOOL result to a .NET bool by default.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_FieldIsForeignKey([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Result is typed as the EFormatDescriptors enum. A value from the COM side that matches
		/// no named member still arrives as that enum cast from its integer, rather than failing.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern EFormatDescriptors get_FormatDescriptor([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Returns a per-field length limit as an int. The stub does no range check on
		/// lFieldConstant, so a bad constant reaches the COM object unchanged, and any failing
		/// HRESULT it returns comes back as an exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxFieldLength([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// The only accessor keyed by an EBBSpecialFields value instead of a field constant. It
		/// returns an int, the same type every other member here takes as its field key.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int get_SpecialFieldNumber([global::System.Runtime.InteropServices.In] EBBSpecialFields SpecialField);

		/// <summary>
		/// One of three per-field table-number getters, alongside get_StaticTableNumber and
		/// get_UserTableNumber. Each is a separate COM call, so a caller needing all three makes
		/// three calls.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int get_TableNumber([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// The BSTR result is copied into a managed string by the marshaler, which then frees the
		/// COM allocation, so the caller owns an ordinary string.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_Name([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Read-only per-field flag. The separate UserRequired pair below has both a getter and a
		/// setter, so the two are distinct properties on the COM side.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_Required([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Per-field bool getter with no matching setter in this class.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_UpdateIfNotDirty([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Plain method rather than a property accessor. It goes from a field name to an int field
		/// number, the reverse direction of get_Name. The string is marshaled in as a BSTR
		/// allocated for the call only.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			string sName);

		/// <summary>
		/// Second of the three table-number getters. It takes the same field constant and returns
		/// an int.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int get_StaticTableNumber([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Getter half of a read-write per-field flag. Its setter follows directly.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserRequired([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Setter half of a parameterized property: field constant first, new value second.
		/// UserHidden, UserLookup and DisplayText below follow the same shape.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_UserRequired([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] bool bUserRequired);

		/// <summary>
		/// Per-field visibility flag, read through this getter.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserHidden([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Writes the flag read by get_UserHidden, using the same two-argument setter shape as
		/// set_UserRequired.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_UserHidden([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] bool bUserHidden);

		/// <summary>
		/// Per-field bool getter, read alongside set_UserLookup.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserLookup([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Writes the flag read by get_UserLookup, again with the field constant first.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_UserLookup([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] bool bUserLookup);

		/// <summary>
		/// String getter keyed by field constant. It is marshaled as a BSTR like get_Name, but it
		/// is a separate property with its own setter.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// The new text is passed as a BSTR in-parameter, so the managed string is copied for the
		/// call and the caller's string is left as it was.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_DisplayText([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			string sDisplayText);

		/// <summary>
		/// Takes no arguments and returns nothing. Without PreserveSig, a failing HRESULT from the
		/// COM object is raised here as an exception. The same holds for Validate, ValidateField
		/// and the transaction methods below.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save();

		/// <summary>
		/// Third table-number getter. Its result is an int like the other two.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int get_UserTableNumber([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Per-field edit permission, read per call from the COM object.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEdit([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Per-field read-only flag, distinct from get_UserCanEdit above. Both are separate COM
		/// calls.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_ReadOnly([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Lower numeric bound of a field, returned as a 32-bit int.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int get_MinNumericValue([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Upper numeric bound, also a 32-bit int, so bounds outside the int range cannot be
		/// carried by these getters.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxNumericValue([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Keyed twice: by field constant and by an EBBFieldProperties value. The caller asks about
		/// one property of one field per call.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEditProperty([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] EBBFieldProperties eFieldProperty);

		/// <summary>
		/// Per-field bool getter taking only the field constant.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForSystem([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Per-field bool getter, the companion of get_ValidForSystem with the same shape.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForObjectState([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// bNonModal is optional with a default of false. A C# caller that omits it therefore
		/// passes false, and must pass true explicitly for the other mode.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional]
			[global::System.Runtime.InteropServices.DefaultParameterValue(false)]
			bool bNonModal);

		/// <summary>
		/// No arguments and no result. Any failure the COM object reports through an HRESULT
		/// reaches the caller as an exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Validate();

		/// <summary>
		/// Writes one field's value. vValue is marshaled as a VARIANT, so any boxed primitive,
		/// string or COM reference can be passed, and the COM side decides what it accepts.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_Fields([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vValue);

		/// <summary>
		/// Reads one field's value back as a VARIANT. The boxed result's runtime type depends on
		/// the field and must be cast by the caller.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object get_Fields([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Flagged both restricted and hidden, so type-library browsers and late-bound scripting
		/// callers do not list it, though managed code can still call it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern void CloseDown();

		/// <summary>
		/// Validates a single field chosen by its constant, the per-field counterpart of the
		/// no-argument Validate.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Begin, Commit and Rollback are three separate no-argument calls. Nothing in these stubs
		/// links them, so pairing each Begin with a Commit or Rollback is left to the caller and
		/// the COM object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();

		/// <summary>
		/// Second of the three field-transaction calls, with the same no-argument form.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();

		/// <summary>
		/// Third field-transaction call. Like the others, a failing HRESULT is raised as an
		/// exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();

		/// <summary>
		/// Public Count() method, reached through a class reference. It is not the explicit
		/// IBBMetaField.Count property declared at the top.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int Count();

		/// <summary>
		/// Returns a BSTR-marshaled string for a rule number. Its key is lRuleNumber, not a field
		/// constant.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string Description([global::System.Runtime.InteropServices.In] int lRuleNumber);

		/// <summary>
		/// lInvalidField is in/out and optional, but C# still needs a variable passed by ref. After
		/// the call the variable may hold a value written back by the COM side, so read it only
		/// after the call returns.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([global::System.Runtime.InteropServices.In] int lRuleNumber, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.Optional]
			ref int lInvalidField);
	}

	/// <summary>
	/// Collection wrapper for the COM class with this GUID. Because it implements IEnumerable,
	/// foreach over an instance goes through the marshaled GetEnumerator below. Items come back
	/// typed as the cEventSection interface, which cEventSectionClass implements.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.Guid("0E7CC58C-694C-4A02-ACEA-1E6603C7A435")]
	public class cEventSectionsClass : _cEventSections, cEventSections, IBBUICollection, IBBUIConfirmed, global::System.Collections.IEnumerable
	{
		/// <summary>
		/// Six restricted placeholder entries, Missing7 through Missing12, at DispIds 1610743808 to
		/// 1610743813. DispIds are scoped per dispatch interface, so these do not clash with the
		/// identical values used in cEventSectionClass.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743808)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing7();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[global::System.Runtime.InteropServices.DispId(1610743809)]
		public virtual extern void Missing8();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[global::System.Runtime.InteropServices.DispId(1610743810)]
		public virtual extern void Missing9();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743811)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing10();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743812)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing11();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743813)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing12();

		/// <summary>
		/// Returns the new item as a cEventSection interface pointer. The collection's DispIds run
		/// 1610809352 (Add) through 1610809360 (RollbackCollectionTransaction), with Item at 0 and
		/// GetEnumerator at -4 set apart.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809352)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern cEventSection Add();

		/// <summary>
		/// DispId 1610809353. This is the collection's own Count, unrelated to the Count members of
		/// cEventSectionClass.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809353)]
		public virtual extern int Count();

		/// <summary>
		/// vEventSectionOrKey is a VARIANT. A boxed value or a COM object reference can go through
		/// this one parameter, and the COM side decides which it accepts.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809354)]
		public virtual extern void Remove([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vEventSectionOrKey);

		/// <summary>
		/// Collection-level validation with no arguments. A failing HRESULT is raised as an
		/// exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809355)]
		public virtual extern void Validate();

		/// <summary>
		/// Takes an int ID, not a VARIANT, so unlike Item and Remove it cannot be given an object
		/// reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809356)]
		public virtual extern bool IsMember([global::System.Runtime.InteropServices.In] int lEventSectionID);

		/// <summary>
		/// DispId 0 makes this the default member, so late-bound callers writing collection(x)
		/// reach it. vIndex is a VARIANT and can carry an int or any other boxed value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(0)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern cEventSection Item([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vIndex);

		/// <summary>
		/// Lookup by a section name passed as a BSTR. It returns the same interface type as Item.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809357)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern cEventSection SectionByName([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			string sSectionName);

		/// <summary>
		/// DispId -4 is the standard new-enum id. The custom marshaler wraps the COM IEnumVARIANT
		/// as a .NET IEnumerator, so foreach yields each element as object, and the caller casts it
		/// before use.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(-4)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Collection transactions mirror the field transactions on cEventSectionClass: three
		/// unlinked calls whose pairing rests with the caller.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809358)]
		public virtual extern void BeginCollectionTransaction();

		/// <summary>
		/// DispId 1610809359, one above BeginCollectionTransaction.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809359)]
		public virtual extern void CommitCollectionTransaction();

		/// <summary>
		/// DispId 1610809360, the highest id in this collection.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809360)]
		public virtual extern void RollbackCollectionTransaction();

		/// <summary>
		/// Explicit implementation for IBBUICollection, reached only through that interface. It
		/// uses the same enumerator marshaler as the public GetEnumerator but has no DispId
		/// attribute.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern global::System.Collections.IEnumerator IBBUICollection.GetEnumerator();
	}

	/// <summary>
	/// Wrapper for a creatable COM class, marked FCanCreate in its type-library flags. It
	/// implements only its own two interfaces.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.Guid("8ABDEECD-083E-4FE8-A00E-912B3C045616")]
	public class cGLExpenseDetailsFormClass : _cGLExpenseDetailsForm, cGLExpenseDetailsForm
	{
		/// <summary>
		/// DispId 1610809344, the same as CloseDown on cGLExpensesFormClass. This is allowed
		/// because the two ids live in different interfaces.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809344)]
		public virtual extern void CloseDown();

		/// <summary>
		/// oSC is passed by value as an interface pointer. oParent is marshaled as IDispatch, so a
		/// managed object passed there crosses as a COM-callable wrapper.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809345)]
		public virtual extern void Init([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			IBBSessionContext oSC, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
			object oParent);

		/// <summary>
		/// Both trailing parameters are by-ref, in/out and optional, so a C# caller passes
		/// variables that may be changed on return. This differs from
		/// cGLExpensesFormClass.ShowForm, whose sObjectName goes in by value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809346)]
		public virtual extern void ShowForm([global::System.Runtime.InteropServices.In] int lTCodeTableEntryID, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.Optional]
			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
			ref object oFormToCenterOn, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.Optional]
			[global::System.Runtime.InteropServices.DefaultParameterValue("")]
			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			ref string sObjectName);
	}

	/// <summary>
	/// Second creatable form wrapper, with the same member names and DispIds as
	/// cGLExpenseDetailsFormClass but different Init and ShowForm signatures.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.Guid("E7767247-8155-4CF8-899D-5A26CF989991")]
	public class cGLExpensesFormClass : _cGLExpensesForm, cGLExpensesForm
	{
		/// <summary>
		/// DispId 1610809344, matching the other form class's CloseDown.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809344)]
		public virtual extern void CloseDown();

		/// <summary>
		/// Unlike the details form, Init takes no parent and passes oSC by ref in/out. The caller's
		/// variable may therefore hold a different session context reference after the call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809345)]
		public virtual extern void Init([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out]
			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			ref IBBSessionContext oSC);

		/// <summary>
		/// sObjectName is in-only and passed by value here, so the caller's string cannot be
		/// changed by the call. Only oFormToCenterOn is by-ref.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809346)]
		public virtual extern void ShowForm([global::System.Runtime.InteropServices.In] int lTCodeTableEntryID, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.Optional]
			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
			ref object oFormToCenterOn, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional]
			[global::System.Runtime.InteropServices.DefaultParameterValue("")]
			[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			string sObjectName);
	}
}
