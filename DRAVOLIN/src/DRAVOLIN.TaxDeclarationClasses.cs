/*
 * Declares two COM-imported classes whose members have no managed bodies. Each extern InternalCall
 * member is routed by the runtime to the COM object created from the class GUID, and arguments and
 * results cross through interop marshaling. CTaxDeclarationClass exposes one record through
 * several interfaces: values and metadata per field, keyed by an int field constant; numbered
 * rules queried through Count, Description and Valid; bracketing of field edits; and Save.
 * CTaxDeclarationsClass is a collection whose Item returns CTaxDeclaration references and whose
 * Add, Remove, IsMember and Keys work on its members. The classes keep no managed state, so all
 * data lives in the COM objects.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// With ComImport and this GUID, new CTaxDeclarationClass() creates the COM object through its
	/// class registration, and it throws a COMException if that class is not registered.
	/// ClassInterfaceType.None means no class interface is generated, so callers reach members
	/// through the listed interfaces or through the public methods declared here.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("44690C12-66C8-4073-A41D-F90E619010DE")]
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	public class CTaxDeclarationClass : _CTaxDeclaration, CTaxDeclaration, IBBDeletionRule, IBBDataObject, IBBMetaField, IBBSpecificRule
	{
        /// <summary>
        /// Explicit implementation of the IBBMetaField count as a property. Only callers holding an
        /// IBBMetaField reference reach it. A caller holding the class gets the public Count()
        /// method further down instead.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Reserved7 to Reserved21 are fifteen placeholder slots whose dispatch IDs rise by one
		/// each. TypeLibFunc(1) marks them restricted. PreserveSig with a void return means a
		/// failing HRESULT from the native slot is dropped, not raised as a COMException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		[global::System.Runtime.InteropServices.DispId(1610743808)]
		public extern virtual void Reserved7();

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743809)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public extern virtual void Reserved8();

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743810)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public extern virtual void Reserved9();

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743811)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public extern virtual void Reserved10();

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743812)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public extern virtual void Reserved11();

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743813)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public extern virtual void Reserved12();

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743814)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public extern virtual void Reserved13();

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743815)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public extern virtual void Reserved14();

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		[global::System.Runtime.InteropServices.DispId(1610743816)]
		public extern virtual void Reserved15();

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		[global::System.Runtime.InteropServices.DispId(1610743817)]
		public extern virtual void Reserved16();

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743818)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public extern virtual void Reserved17();

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743819)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public extern virtual void Reserved18();

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743820)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public extern virtual void Reserved19();

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743821)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public extern virtual void Reserved20();

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		[global::System.Runtime.InteropServices.DispId(1610743822)]
		public extern virtual void Reserved21();

		/// <summary>
		/// Unlike the Reserved slots, this member and those after it have no PreserveSig. A failing
		/// HRESULT from the COM object therefore surfaces as an exception, and the declared return
		/// value is the native call's output. This public Count serves callers holding the class or
		/// its own interfaces, while IBBSpecificRule callers reach the explicit Count near the end
		/// of the class.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int Count();

		/// <summary>
		/// Takes a rule number and returns the COM BSTR converted to a managed string. Nothing here
		/// bounds-checks lRuleNumber against Count, so the COM object alone decides which numbers
		/// it accepts and what happens on others.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
		public extern virtual string Description([global::System.Runtime.InteropServices.In] int lRuleNumber);

		/// <summary>
		/// Single-argument overload that reports whether one numbered rule holds. The two-argument
		/// Valid at the end of the class also hands back an int through its ref parameter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Valid([global::System.Runtime.InteropServices.In] int lRuleNumber);

		/// <summary>
		/// The default of false is compiled into each calling site. A call with no argument
		/// therefore passes false across the interop boundary exactly as if the caller had written
		/// it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void QuickView([global::System.Runtime.InteropServices.In] bool bNonModal = false);

		/// <summary>
		/// Takes no arguments and returns nothing. The managed caller learns of a failed validation
		/// only as an exception raised from a failing HRESULT, or through whatever state the COM
		/// object exposes afterwards.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Validate();

		/// <summary>
		/// SpecialName with the set_ and get_ prefixes exposes the indexed COM property Fields as a
		/// pair of accessor methods keyed by the field constant. The value crosses as a VARIANT
		/// (UnmanagedType.Struct), so a boxed int, string, bool and similar all go through the same
		/// parameter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual void set_Fields([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

		/// <summary>
		/// Returns the field value as a VARIANT turned into object, so callers must cast to the
		/// type they expect. A VARIANT of empty type arrives as null, so code that casts straight
		/// to a value type will throw on an empty field.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_Fields([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// TypeLibFunc(65) is the restricted flag plus the hidden flag (1 + 64). CloseDown is thus
		/// both restricted and hidden, while the Reserved slots are only restricted.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(65)]
		public extern virtual void CloseDown();

		/// <summary>
		/// Validates a single field, keyed by the same int field constant that Fields, Name and the
		/// other per-field members take.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ValidateField([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// The three field-transaction methods are plain calls. Nothing in this class records
		/// whether a transaction is open, so pairing BeginFieldsTransaction with a commit or
		/// rollback is left to the caller and the COM object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void BeginFieldsTransaction();

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void CommitFieldsTransaction();

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RollbackFieldsTransaction();

		/// <summary>
		/// Returns the default value for a field as a VARIANT, like get_Fields, so the same casting
		/// and null rules apply to its result.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_DefaultValue([global::System.Runtime.InteropServices.In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual bool get_FieldIsForeignKey([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// The only per-field getter here that returns an enum, EFormatDescriptors. Its value is
		/// taken as the enum's underlying integer from the native side and is not range-checked.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual EFormatDescriptors get_FormatDescriptor([global::System.Runtime.InteropServices.In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual int get_MaxFieldLength([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// The only getter keyed by an EBBSpecialFields value instead of an int field constant. It
		/// still returns an int.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual int get_SpecialFieldNumber([global::System.Runtime.InteropServices.In] EBBSpecialFields SpecialField);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual int get_TableNumber([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Name comes back as a BSTR. FieldNumberFromName below goes the other way, taking a BSTR
		/// and returning an int of the same kind that the per-field members accept.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_Name([global::System.Runtime.InteropServices.In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual bool get_Required([global::System.Runtime.InteropServices.In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual bool get_UpdateIfNotDirty([global::System.Runtime.InteropServices.In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int FieldNumberFromName([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string sName);

		/// <summary>
		/// One of three int table-number getters on each field, alongside get_TableNumber and
		/// get_UserTableNumber. Each is a separate native call, and the code here does not relate
		/// their results.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual int get_StaticTableNumber([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// UserRequired, UserHidden, UserLookup and DisplayText each have a get_ and a set_
		/// accessor, which makes them read-write indexed properties. The setters take the field
		/// constant first and the new value second.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual bool get_UserRequired([global::System.Runtime.InteropServices.In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual void set_UserRequired([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] bool __MIDL_0363);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual bool get_UserHidden([global::System.Runtime.InteropServices.In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual void set_UserHidden([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] bool __MIDL_0365);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual bool get_UserLookup([global::System.Runtime.InteropServices.In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual void set_UserLookup([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] bool __MIDL_0367);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_DisplayText([global::System.Runtime.InteropServices.In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual void set_DisplayText([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

		/// <summary>
		/// Save takes no arguments and returns nothing, so a failed save reaches the managed caller
		/// only as an exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save();

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual int get_UserTableNumber([global::System.Runtime.InteropServices.In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual bool get_UserCanEdit([global::System.Runtime.InteropServices.In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual bool get_ReadOnly([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Min and max numeric limits are returned as 32-bit ints per field constant. The code here
		/// does not check that the minimum is at most the maximum.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual int get_MinNumericValue([global::System.Runtime.InteropServices.In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual int get_MaxNumericValue([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// The only getter keyed by two values: the field constant and an EBBFieldProperties member
		/// naming which property is asked about.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual bool get_UserCanEditProperty([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] EBBFieldProperties eFieldProperty);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual bool get_ValidForSystem([global::System.Runtime.InteropServices.In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public extern virtual bool get_ValidForObjectState([global::System.Runtime.InteropServices.In] int lFieldConstant);

		/// <summary>
		/// Explicit IBBSpecificRule members. Callers holding an IBBSpecificRule reference reach
		/// this Count and the Description below, while callers holding the class reach the public
		/// Count and Description above. Both sets go straight to native code.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		extern int IBBSpecificRule.Count();

		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		extern string IBBSpecificRule.Description([global::System.Runtime.InteropServices.In] int lRuleNumber);

		/// <summary>
		/// lInvalidField is an [In][Out] ref int, so the caller's variable goes in and whatever int
		/// the native side stores comes back. [Optional] marks it as omittable in metadata. For
		/// example, if f is 0 before the call and the native side writes nothing, f is still 0
		/// afterwards.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Valid([global::System.Runtime.InteropServices.In] int lRuleNumber, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.Optional] ref int lInvalidField);
	}

	/// <summary>
	/// Activated like the class above, but with its own GUID. Implementing IEnumerable lets foreach
	/// walk the members through GetEnumerator.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("1D7A3222-6661-4244-8B11-C86E169687FD")]
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	public class CTaxDeclarationsClass : _CTaxDeclarations, CTaxDeclarations, IBBUICollection, global::System.Collections.IEnumerable
	{
		/// <summary>
		/// Three restricted Reserved slots whose names and dispatch IDs match the first three
		/// Reserved slots of CTaxDeclarationClass. PreserveSig again drops any failing HRESULT.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610743808)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void Reserved7();

		[global::System.Runtime.InteropServices.DispId(1610743809)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void Reserved8();

		[global::System.Runtime.InteropServices.DispId(1610743810)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void Reserved9();

		[global::System.Runtime.InteropServices.DispId(1610809353)]
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int Count();

		/// <summary>
		/// DispId -4 is the standard COM new-enum ID. The custom marshaler wraps the native
		/// IEnumVARIANT as a managed IEnumerator, so foreach over this class yields each element as
		/// object and needs a cast. TypeLibFunc(64) hides the member from type-library browsers.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(-4)]
		[global::System.Runtime.InteropServices.TypeLibFunc(64)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// vIndex crosses as a VARIANT, so one method takes any key type the marshaler can wrap.
		/// The result comes back as a CTaxDeclaration interface pointer.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610809354)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual CTaxDeclaration Item([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// Returns IBBDataObject rather than CTaxDeclaration. A caller that needs the declaration
		/// members must cast the result, and that cast asks the COM object for the other interface
		/// through QueryInterface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610809358)]
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		public extern virtual IBBDataObject Add();

		/// <summary>
		/// lDeclarationID is an in/out VARIANT passed by ref, so the COM object may replace the
		/// caller's value. The bool return is the only result the method gives back.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610809360)]
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Remove([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] ref object lDeclarationID);

		/// <summary>
		/// The only member of this class keyed by a plain int. Item and Remove take a VARIANT
		/// instead.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610809365)]
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsMember([global::System.Runtime.InteropServices.In] int lAliasID);

		/// <summary>
		/// Keys returns a VARIANT as object. Its concrete type is set by the COM object, so callers
		/// should check it before casting.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610809366)]
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
		public extern virtual object Keys();

		/// <summary>
		/// Collection-level counterpart of the field transactions. Again no managed state tracks an
		/// open transaction, so callers must pair Begin with Commit or Rollback themselves.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610809367)]
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void BeginCollectionTransaction();

		[global::System.Runtime.InteropServices.DispId(1610809368)]
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void CommitCollectionTransaction();

		[global::System.Runtime.InteropServices.DispId(1610809369)]
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RollbackCollectionTransaction();

		/// <summary>
		/// Explicit IBBUICollection enumerator with the same custom marshaler but no DispId.
		/// Callers holding an IBBUICollection reference use this one, while foreach on the class
		/// itself picks the public GetEnumerator.
		/// </summary>
		[global::System.Runtime.InteropServices.TypeLibFunc(64)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		extern global::System.Collections.IEnumerator IBBUICollection.GetEnumerator();
	}
}
