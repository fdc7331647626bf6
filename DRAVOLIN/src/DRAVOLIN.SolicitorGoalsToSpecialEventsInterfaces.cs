/*
 * Declares three COM interop interfaces that let managed code call into native objects: a
 * collection of solicitor goals, a single special event, and a collection of special events. The
 * runtime binds each call to a native vtable slot by the member's position in its interface. The
 * declared order must therefore match the native layout exactly, including the placeholder slots
 * at the top of each interface. Both collections expose a default Item member and an enumerator
 * the runtime adapts, so indexing and foreach work against them. The event interface groups
 * lifecycle calls with save and delete checks.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// Type library flags mark this as a dual, dispatchable, non-extensible interface.
	/// DefaultMember makes Item the member used when the collection is indexed or invoked without a
	/// member name, matching Item's dispatch id of 0.
	/// </summary>
	[ComImport]
	[TypeLibType((short)4304)]
	[DefaultMember("Item")]
	[Guid("E5437747-4B9A-11D4-80B5-00B0D0119B1C")]
	public interface _CSolicitorGoals : IEnumerable
	{
		/// <summary>
		/// Restricted placeholder that occupies an early vtable slot, so the named methods below
		/// land at their native offsets. With PreserveSig and a void return, no HRESULT is checked.
		/// This and the following placeholders are not for callers, and removing or reordering any
		/// of them shifts every later method onto the wrong native function.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		[DispId(1610743808)]
		void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		[TypeLibFunc((short)1)]
		void Missing8();

		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing9();

		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		[TypeLibFunc((short)1)]
		void Missing11();

		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing12();

		[TypeLibFunc((short)1)]
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing13();

		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		void Missing14();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		[TypeLibFunc((short)1)]
		void Missing15();

		/// <summary>
		/// The new goal is returned as a CSolicitorGoal wrapping the native interface pointer. Like
		/// every member here without PreserveSig, a failing HRESULT surfaces as a COMException
		/// rather than as a return value.
		/// </summary>
		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CSolicitorGoal Add();

		/// <summary>
		/// Declared as a method rather than a property, so callers write Count() with parentheses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		int Count();

		/// <summary>
		/// Takes only an integer id. To fetch the goal itself, Item accepts a VARIANT that can
		/// carry other index types.
		/// </summary>
		[DispId(1610809354)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsMember([In] int SolicitorGoalID);

		/// <summary>
		/// Dispatch id 0 is the COM default value member, so an indexer-style or nameless call
		/// resolves here. vIndex is marshaled as a VARIANT, which lets the caller pass whatever
		/// index or key type the native collection accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CSolicitorGoal Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// Dispatch id -4 is the standard new-enum member. The custom marshaler wraps the returned
		/// native enumerator in a managed IEnumerator, and that is what lets foreach over this
		/// IEnumerable work. The hidden flag keeps it out of browsing tools.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc((short)64)]
		System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Throws through the usual HRESULT-to-exception path if the native side reports a failure,
		/// since it returns nothing of its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809357)]
		void Validate();

		/// <summary>
		/// The argument travels as a VARIANT, so the native side decides which kinds of value it
		/// will accept for removal.
		/// </summary>
		[DispId(1610809358)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vSolicitorGoalOrKey);

		/// <summary>
		/// Begin, Commit and Rollback are separate calls with no managed state linking them. The
		/// caller must pair each Begin with one Commit or Rollback, and can query InTransaction in
		/// between.
		/// </summary>
		[DispId(1610809367)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BeginCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809368)]
		void CommitCollectionTransaction();

		[DispId(1610809369)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RollbackCollectionTransaction();

		/// <summary>
		/// The result comes back as a VARIANT mapped to object, so callers must cast or convert it
		/// rather than use it directly as a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809370)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object InTransaction();
	}

	/// <summary>
	/// Same type library flags as the goals collection, but with no default member and no
	/// enumerator. It has a longer run of placeholder slots before its callable methods.
	/// </summary>
	[ComImport]
	[Guid("BFDD17A1-65B7-11D5-8044-00E0290ECC04")]
	[TypeLibType((short)4304)]
	public interface _CSpecialEvent
	{
		/// <summary>
		/// Placeholders run from here through Missing42, one per native slot. The count matters,
		/// because adding or dropping one moves every method below to a different native function.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing7();

		[DispId(1610743809)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		[DispId(1610743810)]
		void Missing9();

		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		void Missing10();

		[DispId(1610743812)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing11();

		[TypeLibFunc((short)1)]
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing12();

		[DispId(1610743814)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing13();

		[TypeLibFunc((short)1)]
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing14();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		[TypeLibFunc((short)1)]
		void Missing15();

		[DispId(1610743817)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing16();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		[TypeLibFunc((short)1)]
		void Missing17();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		[TypeLibFunc((short)1)]
		void Missing18();

		[DispId(1610743820)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing19();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		[DispId(1610743821)]
		void Missing20();

		[DispId(1610743822)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing21();

		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743823)]
		void Missing22();

		[TypeLibFunc((short)1)]
		[DispId(1610743824)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing23();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		[DispId(1610743825)]
		void Missing24();

		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743826)]
		void Missing25();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743827)]
		[TypeLibFunc((short)1)]
		void Missing26();

		[DispId(1610743828)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing27();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743829)]
		[TypeLibFunc((short)1)]
		void Missing28();

		[DispId(1610743830)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing29();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		[DispId(1610743831)]
		void Missing30();

		[DispId(1610743832)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing31();

		[DispId(1610743833)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing32();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743834)]
		[TypeLibFunc((short)1)]
		void Missing33();

		[DispId(1610743835)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing34();

		[DispId(1610743836)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing35();

		[TypeLibFunc((short)1)]
		[DispId(1610743837)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing36();

		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743838)]
		void Missing37();

		[DispId(1610743839)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing38();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743840)]
		[TypeLibFunc((short)1)]
		void Missing39();

		[TypeLibFunc((short)1)]
		[DispId(1610743841)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing40();

		[DispId(1610743842)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing41();

		[DispId(1610743843)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing42();

		/// <summary>
		/// Dispatched like the other non-placeholder members, so a native failure raises a
		/// COMException.
		/// </summary>
		[DispId(1610809419)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDown();

		/// <summary>
		/// The session context is passed by reference in both directions, so the native side may
		/// replace the caller's variable with a different object.
		/// </summary>
		[DispId(1610809434)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

		/// <summary>
		/// bReadOnly defaults to false, so omitting it loads without the read-only flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809436)]
		void Load([In] int lID, [In] bool bReadOnly = false);

		[DispId(1610809438)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Save();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809439)]
		void Validate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809470)]
		void Delete();

		/// <summary>
		/// The field to match is chosen by the bbEventUniqueFields value, and the value travels as
		/// a VARIANT. Its runtime type must therefore suit the chosen field.
		/// </summary>
		[DispId(1610809471)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadByField([In] bbEventUniqueFields lUniqueField, [In][MarshalAs(UnmanagedType.Struct)] object vFieldValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809472)]
		void GenerateSchedule();

		/// <summary>
		/// Both outputs are optional ref parameters, which C# lets callers omit on a COM import
		/// interface. When supplied, they are the channel for a reason code and a message alongside
		/// the boolean result.
		/// </summary>
		[DispId(1610809478)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

		/// <summary>
		/// Mirrors CanBeDeleted with the same pair of optional reason outputs, so one handling path
		/// can serve both checks.
		/// </summary>
		[DispId(1610809479)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanBeSaved([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
	}

	/// <summary>
	/// A collection of special events that can be indexed, enumerated, initialised and closed.
	/// Unlike the goals collection, it declares no Add, Count or Remove.
	/// </summary>
	[ComImport]
	[TypeLibType((short)4304)]
	[Guid("BFDD17A6-65B7-11D5-8044-00E0290ECC04")]
	[DefaultMember("Item")]
	public interface _CSpecialEvents : IEnumerable
	{
		/// <summary>
		/// Twelve placeholder slots, Missing7 through Missing18, precede Item here, and their count
		/// must stay matched to the native layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		[DispId(1610743808)]
		void Missing7();

		[DispId(1610743809)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing8();

		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing9();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		[DispId(1610743811)]
		void Missing10();

		[DispId(1610743812)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing11();

		[DispId(1610743813)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing12();

		[TypeLibFunc((short)1)]
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing13();

		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		void Missing14();

		[DispId(1610743816)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing15();

		[TypeLibFunc((short)1)]
		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing16();

		[TypeLibFunc((short)1)]
		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing17();

		[DispId(1610743819)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing18();

		/// <summary>
		/// Dispatch id 0 makes this the default member, so an indexer-style call lands here. The
		/// VARIANT index leaves the accepted index types to the native collection.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CSpecialEvent Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// Only the session context is required. DefaultParameterValue gives bReadOnly a default of
		/// false and sCustomWhereClause an empty string, while lFilter is an optional in/out enum.
		/// Because the filter and the where clause are passed by reference, the native side can
		/// write values back into them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809359)]
		void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In][Optional][DefaultParameterValue(false)] bool bReadOnly, [In][Out][Optional] ref TopViewFilter_Event lFilter, [In][Out][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] ref string sCustomWhereClause);

		/// <summary>
		/// Same enumerator adaptation as the goals collection: the new-enum dispatch id plus the
		/// custom marshaler turn the native enumerator into one foreach can consume.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc((short)64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Declared last, so its vtable slot follows GetEnumerator; moving it earlier would bind it
		/// to a different native function.
		/// </summary>
		[DispId(1610809364)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDown();
	}
}
