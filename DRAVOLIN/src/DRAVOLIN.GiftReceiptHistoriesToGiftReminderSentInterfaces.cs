/*
 * Declares COM interop interfaces through which managed code reaches gift receipt history, gift
 * relationship and gift reminder objects that an external component implements. Two of them are
 * collections that add, count, test, index, enumerate, validate and remove elements, and group
 * changes with transaction calls. The other three declare only restricted slots. ComImport
 * interfaces are dual by default and bind calls by vtable position, so each interface depends on
 * its members staying in declaration order.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// The Guid is the interface ID the runtime asks for when a COM object is cast to this type, so
	/// it must match the ID the component registers. TypeLibType 4304 combines the hidden, dual,
	/// nonextensible and dispatchable flags. DefaultMember("Item") lets languages that honour
	/// default members index the collection directly.
	/// </summary>
	[Guid("27D50EA0-D493-11D5-A70C-00B0D029A7D3"), TypeLibType(4304)]
	[DefaultMember("Item")]
	[ComImport]
	public interface _CGiftReceiptHistories : global::System.Collections.IEnumerable
	{
		/// <summary>
		/// TypeLibFunc(1) marks this member restricted. It fills its vtable slot so that Add and
		/// the later members sit at the offsets the component expects. Removing or reordering these
		/// slot entries would send every following call to the wrong native method.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing7();

		/// <summary>
		/// Because this is PreserveSig with a void return, a failure code from the slot is
		/// discarded rather than thrown, as with the other entries in this group.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743809)]
		[TypeLibFunc(1)]
		void Missing8();

		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing9();

		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing10();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743812)]
		void Missing11();

		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing12();

		/// <summary>
		/// Add returns a COM interface pointer wrapped as CGiftReceiptHistory. PreserveSig is
		/// absent here, so a failing HRESULT is raised as a COMException instead of yielding a null
		/// result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809351)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CGiftReceiptHistory Add();

		/// <summary>
		/// Count is declared as a method, not a property, so managed callers must write Count() to
		/// read it.
		/// </summary>
		[DispId(1610809352)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Count();

		/// <summary>
		/// lID crosses as a 32-bit integer. In COM interop the bool result defaults to
		/// VARIANT_BOOL, which the runtime converts back to true or false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809355)]
		bool IsMember([In] int lID);

		/// <summary>
		/// DispId 0 is the standard value member, and it pairs with DefaultMember("Item"). vIndex
		/// is marshaled as a VARIANT, so any boxed value can be passed, for example an int or a
		/// string. The component decides which of these it accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CGiftReceiptHistory Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// DispId -4 is the standard new-enum identifier. The custom marshaler wraps the returned
		/// IEnumVARIANT in an IEnumerator, which is what lets foreach walk the collection.
		/// TypeLibFunc 64 hides the member from type browsers.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Validate returns nothing, so the only sign of a failure is a COMException thrown from
		/// the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809358)]
		void Validate();

		/// <summary>
		/// The argument travels as a VARIANT, so one parameter can carry either an element object
		/// or a key value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809359)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vReceiptHistoryOrKey);

		/// <summary>
		/// Begin, Commit and Rollback take no arguments and return nothing. Any grouping of changes
		/// between them happens inside the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809361)]
		void BeginCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		void CommitCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809363)]
		void RollbackCollectionTransaction();
	}

	/// <summary>
	/// Twelve restricted slots, Missing7 through Missing18, make up this interface. Casting to it
	/// still performs a QueryInterface against this Guid, even though no member is meant to be
	/// called from managed code.
	/// </summary>
	[Guid("27D50E9D-D493-11D5-A70C-00B0D029A7D3"), TypeLibType(4304)]
	[ComImport]
	public interface _CGiftReceiptHistory
	{
		/// <summary>
		/// This slot and the ones after it only keep the vtable layout in step with the component.
		/// </summary>
		[TypeLibFunc(1)]
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing7();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743809)]
		void Missing8();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743810)]
		void Missing9();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743811)]
		[TypeLibFunc(1)]
		void Missing10();

		[DispId(1610743812)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing11();

		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing12();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743814)]
		[TypeLibFunc(1)]
		void Missing13();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743815)]
		void Missing14();

		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing15();

		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing16();

		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing17();

		[DispId(1610743819)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing18();
	}

	/// <summary>
	/// Fifteen restricted slots, Missing7 through Missing21, make up this interface. The extra
	/// three compared with _CGiftReceiptHistory mean its layout cannot be shared with that type.
	/// </summary>
	[TypeLibType(4304)]
	[Guid("0C768372-54F9-4571-827D-93E724020884")]
	[ComImport]
	public interface _CGiftRelationship
	{
		/// <summary>
		/// Each Missing entry here is PreserveSig and restricted, so none of them throws on a
		/// failure code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743808)]
		void Missing7();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743809)]
		void Missing8();

		[TypeLibFunc(1)]
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing9();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743811)]
		[TypeLibFunc(1)]
		void Missing10();

		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing11();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743813)]
		[TypeLibFunc(1)]
		void Missing12();

		[DispId(1610743814)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing13();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743815)]
		void Missing14();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743816)]
		void Missing15();

		[DispId(1610743817)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing16();

		[DispId(1610743818)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing17();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743819)]
		void Missing18();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743820)]
		void Missing19();

		[DispId(1610743821)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing20();

		[DispId(1610743822)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing21();
	}

	/// <summary>
	/// This collection mirrors _CGiftReceiptHistories slot for slot, with the same DispIds, but it
	/// has its own Guid and returns CGiftRelationship elements.
	/// </summary>
	[Guid("7A011AF5-5F06-4984-A6AB-DE753DEF8A41"), TypeLibType(4304)]
	[DefaultMember("Item")]
	[ComImport]
	public interface _CGiftRelationships : global::System.Collections.IEnumerable
	{
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing7();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743809)]
		void Missing8();

		[TypeLibFunc(1)]
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing9();

		[TypeLibFunc(1)]
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing10();

		[DispId(1610743812)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing11();

		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing12();

		/// <summary>
		/// A failing HRESULT from Add raises a COMException.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		CGiftRelationship Add();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		int Count();

		/// <summary>
		/// lGiftRelationshipId crosses as a 32-bit integer and the result as VARIANT_BOOL.
		/// </summary>
		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsMember([In] int lGiftRelationshipId);

		/// <summary>
		/// As with the other Item, the index is a VARIANT whose accepted kinds are decided by the
		/// component.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		CGiftRelationship Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// The same enumerator marshaler applies here, so foreach over this collection works the
		/// same way.
		/// </summary>
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		global::System.Collections.IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809358)]
		void Validate();

		/// <summary>
		/// vGiftRelationshipOrKey is a VARIANT, so either a relationship object or a key value can
		/// be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809359)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vGiftRelationshipOrKey);

		/// <summary>
		/// The transaction calls share DispIds with the other collection's, because both interfaces
		/// lay out these members identically.
		/// </summary>
		[DispId(1610809361)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BeginCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		void CommitCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809363)]
		void RollbackCollectionTransaction();
	}

	/// <summary>
	/// Twelve restricted slots make up this interface, the same count and DispIds as
	/// _CGiftReceiptHistory, but its Guid differs, so the two cannot be substituted for each other.
	/// </summary>
	[Guid("EFE452E7-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(4304)]
	[ComImport]
	public interface _CGiftReminderSent
	{
		/// <summary>
		/// The slot order must stay as declared so the vtable matches the component.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing7();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743809)]
		void Missing8();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743810)]
		[TypeLibFunc(1)]
		void Missing9();

		[TypeLibFunc(1)]
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing10();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743812)]
		void Missing11();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743813)]
		[TypeLibFunc(1)]
		void Missing12();

		[TypeLibFunc(1)]
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing13();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743815)]
		[TypeLibFunc(1)]
		void Missing14();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743816)]
		void Missing15();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743817)]
		void Missing16();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743818)]
		[TypeLibFunc(1)]
		void Missing17();

		/// <summary>
		/// This is the last slot, so any member added later would have to follow it to keep the
		/// earlier offsets intact.
		/// </summary>
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743819)]
		void Missing18();
	}
}
