/*
 * Declares managed views of COM objects so .NET code can call them: two collections of education
 * entries, an email handler, and an envelope summary item with its collection. Each interface is
 * dual and marked ComImport, so calls go through the object's vtable in declaration order. Members
 * marked Reserved hold vtable slots that managed code never calls, which keeps every later method
 * at its slot. Enumeration uses DISPID_NEWENUM plus a custom marshaler, which turns the COM
 * enumerator into an IEnumerator so the collections work with foreach. Default members use
 * DISPID_VALUE, so indexing an object late-bound goes to Item.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	#pragma warning disable 1591
	#region CEducations coclass interface definition

	/// <summary>
	/// Wraps a collection of CEducation objects.
	/// </summary>
	// CoClass interface for WELSANOR.CEducations
	[ComImport, Guid("9D8694CB-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
	public interface _CEducations : System.Collections.IEnumerable
	{
		/// <summary>
		/// Placeholder slots. PreserveSig stops an HRESULT from being turned into an exception, and
		/// TypeLibFunc flag 1 marks them restricted. Deleting or reordering any of them moves every
		/// later member onto the wrong vtable slot, so the COM object would run the wrong method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020000), TypeLibFunc((short)1)]
		void Reserved7();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020001), TypeLibFunc((short)1)]
		void Reserved8();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020002), TypeLibFunc((short)1)]
		void Reserved9();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020003), TypeLibFunc((short)1)]
		void Reserved10();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020004), TypeLibFunc((short)1)]
		void Reserved11();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020005), TypeLibFunc((short)1)]
		void Reserved12();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020006), TypeLibFunc((short)1)]
		void Reserved13();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020007), TypeLibFunc((short)1)]
		void Reserved14();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020008), TypeLibFunc((short)1)]
		void Reserved15();
		/// <summary>
		/// Without PreserveSig, a failing HRESULT from these calls is raised as a .NET exception.
		/// The three transaction calls add no ordering checks of their own; how they must pair up
		/// is decided inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
		void BeginCollectionTransaction();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000c)]
		void CommitCollectionTransaction();
		/// <summary>
		/// A rollback failure also shows up as an exception, so callers that roll back inside a
		/// catch block should expect a second exception from here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
		void RollbackCollectionTransaction();
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM and TypeLibFunc 0x40 hides it from type browsers. The
		/// marshaler wraps the returned IEnumVARIANT as an IEnumerator, and the IEnumerable base
		/// uses that for foreach.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)0x40), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// Count is declared as a method, not a property, so C# callers must write Count() with
		/// parentheses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)]
		int Count();
		/// <summary>
		/// DispId 0 together with DefaultMember makes Item the default member. vIndex travels as a
		/// VARIANT, so any value that fits in a VARIANT can be passed. The interface itself puts no
		/// restriction on whether that value is a position or a key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CEducation Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// Returns the new element as a CEducation interface pointer. Because this is a
		/// void-to-result COM call, failures surface as exceptions rather than as a null return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000f)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CEducation Add();
		/// <summary>
		/// Takes a plain 32-bit relation ID, unlike Item and Remove, which take VARIANTs. The
		/// result comes back through COM boolean marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
		bool IsMember([In] int lRelationID);
		/// <summary>
		/// The keys come back as a VARIANT boxed in object. Callers must cast it to whatever the
		/// COM side put in that VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Keys();
		/// <summary>
		/// Accepts either an element or a key inside one VARIANT. The declaration does not decide
		/// which is used; the COM object looks at the value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
		void Remove([In, MarshalAs(UnmanagedType.Struct)] object vObjectOrKey);
		/// <summary>
		/// Returns a CEducation through the same interface marshaling as Item and Add.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001d)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CEducation PrimaryEducation();
	}

	#endregion //CEducations coclass interface definition

	#region CEducations2 coclass interface definition

	// CoClass interface for WELSANOR.CEducations2
	[ComImport, Guid("E250FC82-0D13-42BE-9874-5D359145C29B"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _CEducations2 : System.Collections.IEnumerable
	{
		/// <summary>
		/// This interface has more reserved slots than _CEducations, so its Item sits at a later
		/// vtable position. Neither interface's slot list can be copied onto the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020000), TypeLibFunc((short)1)]
		void Reserved7();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020001), TypeLibFunc((short)1)]
		void Reserved8();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020002), TypeLibFunc((short)1)]
		void Reserved9();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020003), TypeLibFunc((short)1)]
		void Reserved10();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020004), TypeLibFunc((short)1)]
		void Reserved11();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020005), TypeLibFunc((short)1)]
		void Reserved12();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020006), TypeLibFunc((short)1)]
		void Reserved13();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020007), TypeLibFunc((short)1)]
		void Reserved14();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020008), TypeLibFunc((short)1)]
		void Reserved15();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020009), TypeLibFunc((short)1)]
		void Reserved16();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000a), TypeLibFunc((short)1)]
		void Reserved17();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000b), TypeLibFunc((short)1)]
		void Reserved18();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000c), TypeLibFunc((short)1)]
		void Reserved19();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000d), TypeLibFunc((short)1)]
		void Reserved20();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000e), TypeLibFunc((short)1)]
		void Reserved21();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000f), TypeLibFunc((short)1)]
		void Reserved22();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020010), TypeLibFunc((short)1)]
		void Reserved23();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020011), TypeLibFunc((short)1)]
		void Reserved24();
		/// <summary>
		/// Unlike _CEducations.Item, this returns CEducation2. Mixing elements from the two
		/// collection interfaces is therefore a type mismatch in managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CEducation2 Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// Initializes the collection.
		/// </summary>
		/// 
		/// <param name="oSessionContext">
		/// A valid session context.
		/// </param>
		/// 
		/// <param name="lConstituentID">
		/// (optional) A constituent ID.
		/// </param>
		/// 
		/// <param name="lFilter">
		/// (optional) The desired viewform this collection represents.
		/// </param>
		/// 
		/// <param name="sCustomWhereClause">
		/// (optional) Custom where clause (allows you to do some advanced filtration).
		/// </param>
		/// 
		/// <param name="bReadOnly">
		/// (optional) Indicates whether the collection should be open in read-only mode
		/// or read/write mode.
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
		void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In, Optional] int lConstituentID, [In, Optional, DefaultParameterValue(TopViewFilter_Education2.tvf_Edu2_All)] TopViewFilter_Education2 lFilter, [In, Optional, MarshalAs(UnmanagedType.BStr)] String sCustomWhereClause, [In, Optional] bool bReadOnly);
		/// <summary>
		/// Declared right after Init with the next DispId. The declaration itself enforces no
		/// calling order between the two.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
		void CloseDown();
		/// <summary>
		/// Works like the enumerator on _CEducations: the COM enumerator is wrapped as an
		/// IEnumerator for foreach.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)0x40), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// The DispId is not in sequence with the members before it. Dispatch IDs are only looked
		/// up, never counted, so gaps do nothing; vtable order alone comes from declaration order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030016)]
		int Count();
	}

	#endregion //CEducations2 coclass interface definition

	#region CEmailHandler coclass interface definition

	/// <summary>
	/// The class that handles interactions with the email system.
	/// </summary>
	// CoClass interface for WELSANOR.CEmailHandler
	[ComImport, Guid("6A39D365-9A1F-4B6B-9AD7-2F092ED1A23E"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _CEmailHandler
	{
		/// <summary>
		/// Three placeholder slots come before Init. They must stay so that Init, CloseDown and
		/// EmailAction land on the vtable slots the COM object expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020000), TypeLibFunc((short)1)]
		void Reserved7();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020001), TypeLibFunc((short)1)]
		void Reserved8();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020002), TypeLibFunc((short)1)]
		void Reserved9();
		/// <summary>
		/// Initializes the handler object
		/// </summary>
		/// 
		/// <param name="oSC">
		/// A valid session context.
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
		void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
		/// <summary>
		/// Closes the handler object
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
		void CloseDown();
		/// <summary>
		/// Starts an email to a recipient, optionally creating and saving an action.
		/// </summary>
		/// 
		/// <param name="sRecipient">
		/// The recipient's name
		/// </param>
		/// 
		/// <param name="oParentForm">
		/// (optional) An IDispatch for a form that wants to "own" the modal dialog.
		/// </param>
		/// 
		/// <param name="bSkipCFDefaults">
		/// (optional) Whether to force the skipping of the user's configured defaults.
		/// </param>
		/// 
		/// <param name="bCreateAction">
		/// (optional) Whether or not to create an action.
		/// </param>
		/// 
		/// <param name="bSaveAction">
		/// (optional) Whether or not to save an action.
		/// </param>
		/// 
		/// <returns>
		/// Whether or not an email was created.
		/// </returns>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
		bool EmailAction([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sRecipient, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oParentForm, [In, Out, Optional, DefaultParameterValue(false)] ref bool bSkipCFDefaults, [In] bool bCreateAction = true, [In] bool bSaveAction = true);
	}

	#endregion //CEmailHandler coclass interface definition

	#region CEnvelopeSummaryItem coclass interface definition

	// CoClass interface for WELSANOR.CEnvelopeSummaryItem
	[ComImport, Guid("2E3BDA69-CADA-40AB-9C51-AEE02E1BDE8C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _CEnvelopeSummaryItem
	{
		/// <summary>
		/// This interface declares only placeholder slots, so through this interface type managed
		/// code has nothing it can call. The slots keep the vtable layout matched to the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020000), TypeLibFunc((short)1)]
		void Reserved7();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020001), TypeLibFunc((short)1)]
		void Reserved8();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020002), TypeLibFunc((short)1)]
		void Reserved9();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020003), TypeLibFunc((short)1)]
		void Reserved10();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020004), TypeLibFunc((short)1)]
		void Reserved11();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020005), TypeLibFunc((short)1)]
		void Reserved12();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020006), TypeLibFunc((short)1)]
		void Reserved13();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020007), TypeLibFunc((short)1)]
		void Reserved14();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020008), TypeLibFunc((short)1)]
		void Reserved15();
		/// <summary>
		/// The slot count here must match the COM object exactly. Adding a real member after these
		/// slots only works if the object defines that member at the same position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020009), TypeLibFunc((short)1)]
		void Reserved16();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000a), TypeLibFunc((short)1)]
		void Reserved17();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000b), TypeLibFunc((short)1)]
		void Reserved18();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000c), TypeLibFunc((short)1)]
		void Reserved19();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000d), TypeLibFunc((short)1)]
		void Reserved20();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000e), TypeLibFunc((short)1)]
		void Reserved21();
	}
	#endregion //CEnvelopeSummaryItem coclass interface definition

	#region CEnvelopeSummaryItems coclass interface definition

	// CoClass interface for WELSANOR.CEnvelopeSummaryItems
	[ComImport, Guid("4B53F2AB-996C-447C-9571-3B1C3C84771F"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _CEnvelopeSummaryItems : System.Collections.IEnumerable
	{
		/// <summary>
		/// Six placeholder slots come first. Count then starts the callable members, in the vtable
		/// order the COM object expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020000), TypeLibFunc((short)1)]
		void Reserved7();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020001), TypeLibFunc((short)1)]
		void Reserved8();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020002), TypeLibFunc((short)1)]
		void Reserved9();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020003), TypeLibFunc((short)1)]
		void Reserved10();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020004), TypeLibFunc((short)1)]
		void Reserved11();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020005), TypeLibFunc((short)1)]
		void Reserved12();
		/// <summary>
		/// Like the other collections, the count is a method call that crosses into COM each time,
		/// so callers should keep the value in a variable inside loops rather than calling it
		/// repeatedly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
		int Count();
		/// <summary>
		/// Tests membership by a 32-bit envelope summary item ID. Item takes a VARIANT instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
		bool IsMember([In] int lEnvelopeSummaryItemID);
		/// <summary>
		/// DISPID_VALUE with DefaultMember makes Item the default member. The index is marshaled as
		/// a VARIANT and the element comes back as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CEnvelopeSummaryItem Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// The same enumerator marshaling as the other collections, which lets foreach run over the
		/// envelope summary items.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)0x40), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// Looks up an element by a pledge-type enum value instead of by index. The enum is passed
		/// by value as its underlying integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000c)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CEnvelopeSummaryItem ItemByPledgeType([In] EST_PledgeTypes lPledgeType);
		/// <summary>
		/// Returns nothing, so the only way it can report a failed check to managed code is a
		/// converted HRESULT exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000f)]
		void Validate();
		/// <summary>
		/// This group has the same three-call transaction shape as _CEducations, but with its own
		/// DispIds. Callers must use the DispIds of the interface they actually hold.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
		void BeginCollectionTransaction();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030013)]
		void CommitCollectionTransaction();
		/// <summary>
		/// As with the other rollback call, a failure here is raised as an exception. Cleanup code
		/// that calls it should be ready for that.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030014)]
		void RollbackCollectionTransaction();
	}

	#endregion //CEnvelopeSummaryItems coclass interface definition
	#pragma warning restore 1591
}
