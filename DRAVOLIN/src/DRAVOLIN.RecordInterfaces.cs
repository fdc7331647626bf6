/*
 * Declares two COM interop interfaces through which managed code drives unmanaged record objects:
 * _CRecords is a collection that hands out CRecord objects by index or by enumeration, and
 * _CRecord loads, checks, saves, deletes and converts a single record. Both are ComImport
 * interfaces, so the runtime calls the COM object through its vtable by slot position, and
 * late-bound callers reach members by DispId. Each interface has its own Init, which takes a
 * session context by reference, and its own CloseDown. No state is held in managed code; all of it
 * lives in the COM objects behind these interfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Reflection;

namespace DRAVOLIN
{
	#pragma warning disable 1591
	/// <summary>
	/// TypeLibType(4304) is FDispatchable, FNonExtensible, FDual and FHidden combined
	/// (4096+128+64+16), so the interface is a dual interface hidden from browsers.
	/// DefaultMember("Item") pairs with Item's DispId 0, so late-bound callers can index the
	/// collection directly.
	/// </summary>
	[ComImport]
	[DefaultMember("Item")]
	[Guid("9D869506-4B9B-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(4304)]
	public interface _CRecords : IEnumerable
	{
		/// <summary>
		/// Missing7 through Missing21 only take up vtable slots. Each one has TypeLibFunc(1), the
		/// FRestricted flag, and PreserveSig with a void return, so no HRESULT is checked or
		/// thrown. Removing or reordering any entry shifts SetAddressParameters, Item and every
		/// later member onto a different native slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		void Missing7();

		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		[TypeLibFunc(1)]
		void Missing9();

		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing10();

		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		[TypeLibFunc(1)]
		void Missing12();

		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing13();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		[TypeLibFunc(1)]
		void Missing14();

		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing15();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		[TypeLibFunc(1)]
		void Missing16();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		[TypeLibFunc(1)]
		void Missing17();

		[DispId(1610743819)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing18();

		[TypeLibFunc(1)]
		[DispId(1610743820)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing19();

		[DispId(1610743821)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing20();

		[TypeLibFunc(1)]
		[DispId(1610743822)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing21();

		/// <summary>
		/// TypeLibFunc(64) is FHidden. Both parameters are [In][Out] ref, so the COM object may
		/// replace either reference, and the caller's variables then hold whatever objects come
		/// back.
		/// </summary>
		[DispId(1610809353)]
		[TypeLibFunc(64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAddressParameters([In][Out][MarshalAs(UnmanagedType.Interface)] ref CAddressProcessParams oIndividualParams, [In][Out][MarshalAs(UnmanagedType.Interface)] ref CAddressProcessParams oOrgParams);

		/// <summary>
		/// DispId 0 is DISPID_VALUE, the default member. vIndex is marshaled as a VARIANT
		/// (UnmanagedType.Struct), so which index types are accepted is decided by the COM object,
		/// not by this declaration.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CRecord Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// If lFilter is omitted, the compiler passes tvf_record_Constituents. An omitted
		/// sCustomWhereClause goes as a null BSTR and an omitted bReadOnly as false. The session
		/// context is passed by reference, so the callee can swap it out.
		/// </summary>
		[DispId(1610809363)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [Optional][DefaultParameterValue(TopViewFilter_Record.tvf_record_Constituents)] [In] TopViewFilter_Record lFilter, [Optional][MarshalAs(UnmanagedType.BStr)] [In] string sCustomWhereClause, [Optional] [In] bool bReadOnly);

		[DispId(1610809364)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDown();

		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as an
		/// IEnumerator, which is what lets foreach walk the records. The new modifier hides
		/// IEnumerable.GetEnumerator so that calls use this slot and its marshaler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// Count is declared as a method rather than a property, so callers must write Count().
		/// Because there is no PreserveSig, a failing HRESULT surfaces as a managed exception
		/// instead of a return value.
		/// </summary>
		[DispId(1610809369)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Count();
	}


	/// <summary>
	/// This interface carries the same dual, hidden, non-extensible flags as _CRecords. It has no
	/// DefaultMember and no IEnumerable, so it is neither indexable nor enumerable.
	/// </summary>
	[ComImport]
	[Guid("9D869501-4B9B-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(4304)]
	public interface _CRecord
	{
		/// <summary>
		/// Missing7 through Missing51 are 45 restricted placeholder slots with PreserveSig, so none
		/// of them checks an HRESULT. Their number and order fix the vtable offset of LoadByField
		/// and of every member after it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		[TypeLibFunc(1)]
		void Missing8();

		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing9();

		[DispId(1610743811)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing10();

		[TypeLibFunc(1)]
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743813)]
		void Missing12();

		[DispId(1610743814)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing13();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		void Missing14();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		void Missing15();

		[TypeLibFunc(1)]
		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing16();

		[TypeLibFunc(1)]
		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing17();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		void Missing18();

		[DispId(1610743820)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing19();

		[DispId(1610743821)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing20();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743822)]
		[TypeLibFunc(1)]
		void Missing21();

		[DispId(1610743823)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing22();

		[TypeLibFunc(1)]
		[DispId(1610743824)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing23();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743825)]
		void Missing24();

		[TypeLibFunc(1)]
		[DispId(1610743826)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing25();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743827)]
		void Missing26();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743828)]
		void Missing27();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743829)]
		void Missing28();

		[DispId(1610743830)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing29();

		[TypeLibFunc(1)]
		[DispId(1610743831)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing30();

		[DispId(1610743832)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing31();

		[DispId(1610743833)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing32();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743834)]
		[TypeLibFunc(1)]
		void Missing33();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743835)]
		void Missing34();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743836)]
		void Missing35();

		[TypeLibFunc(1)]
		[DispId(1610743837)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing36();

		[DispId(1610743838)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing37();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743839)]
		[TypeLibFunc(1)]
		void Missing38();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743840)]
		[TypeLibFunc(1)]
		void Missing39();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743841)]
		[TypeLibFunc(1)]
		void Missing40();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743842)]
		[TypeLibFunc(1)]
		void Missing41();

		[TypeLibFunc(1)]
		[DispId(1610743843)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing42();

		[DispId(1610743844)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing43();

		[TypeLibFunc(1)]
		[DispId(1610743845)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing44();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743846)]
		[TypeLibFunc(1)]
		void Missing45();

		[DispId(1610743847)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing46();

		[DispId(1610743848)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing47();

		[DispId(1610743849)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing48();

		[DispId(1610743850)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing49();

		[TypeLibFunc(1)]
		[DispId(1610743851)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing50();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743852)]
		void Missing51();

		/// <summary>
		/// The record is picked by one bbRECORDUniqueFields value. vFieldValue is sent as a
		/// VARIANT, so any managed value the interop layer can box into a VARIANT is accepted here.
		/// </summary>
		[DispId(1610809426)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadByField([In] bbRECORDUniqueFields lUniqueField, [In][MarshalAs(UnmanagedType.Struct)] object vFieldValue);

		/// <summary>
		/// Both arguments are [In][Out] ref, so the caller must pass variables, and the callee may
		/// change oDupCrits or bSearchAlias before the count is returned. bSearchAlias marshals as
		/// a pointer to a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809431)]
		int DuplicateCount([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBUICollection oDupCrits, [In][Out] ref bool bSearchAlias);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809444)]
		void CloseDown();

		[DispId(1610809455)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

		/// <summary>
		/// The default of false for bReadOnly is compiled into each call site, so Load(5) sends lID
		/// 5 with bReadOnly false.
		/// </summary>
		[DispId(1610809456)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Load([In] int lID, [In] bool bReadOnly = false);

		[DispId(1610809458)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809459)]
		void Save();

		[DispId(1610809460)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Validate();

		/// <summary>
		/// In COM interop interfaces, bool return values marshal as VARIANT_BOOL by default;
		/// ConvertToOrganization and ConvertToIndividual both rely on that.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809494)]
		bool ConvertToOrganization();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809495)]
		bool ConvertToIndividual();

		/// <summary>
		/// Because the interface is ComImport, C# lets callers omit these optional ref arguments,
		/// and the compiler then passes temporaries. The denial reason and message can be read
		/// afterwards only when the caller supplies its own variables.
		/// </summary>
		[DispId(1610809502)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

		/// <summary>
		/// This has the same shape as CanBeDeleted. The bool result marshals as VARIANT_BOOL, and
		/// lDeniedReason and sDeniedMsg come back through the caller's variables when they are
		/// supplied.
		/// </summary>
		[DispId(1610809503)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanBeSaved([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

		/// <summary>
		/// HasSolicitorAssignments and HasMatchedGifts take no arguments and have no PreserveSig,
		/// so a failing HRESULT from either becomes an exception rather than a false result.
		/// </summary>
		[DispId(1610809504)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool HasSolicitorAssignments();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809505)]
		bool HasMatchedGifts();
	}
	#pragma warning restore 1591
}
