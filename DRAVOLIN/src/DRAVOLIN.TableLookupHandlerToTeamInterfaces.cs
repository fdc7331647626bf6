/*
 * Declares COM interop interfaces through which managed code calls a table lookup handler, two tax
 * forms, a tax declaration collection and declaration and team objects. Each interface is imported
 * by its GUID and marked dual, so the runtime binds calls by vtable slot in declaration order. The
 * leading Reserved entries hold early slots so that the named members after them line up with the
 * COM object's layout. The form interfaces share an Init, ShowForm and CloseDown shape, taking the
 * session context and an optional form to center on. The declarations interface adds enumeration,
 * lookup and batch transactions over its items.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using mshtml;

namespace DRAVOLIN
{
	/// <summary>
	/// Six reserved entries come before Init, CloseDown, ShowForm and AddEntry, so those four bind
	/// to the slots after them; adding, removing or reordering any member here moves every later
	/// call to a different slot.
	/// </summary>
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable )] 
	[Guid( "34EB68C9-4B9B-11D4-80B5-00B0D0119B1C" )]
	public interface _CTableLookupHandler
	{
		/// <summary>
		/// PreserveSig on a void method discards the returned HRESULT, so a failure in this slot is
		/// not thrown, and FRestricted hides the entry from scripting clients.
		/// </summary>
		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743808 )]
		void Reserved7();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743809 )]
		void Reserved8();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743810 )]
		void Reserved9();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743811 )]
		void Reserved10();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743812 )]
		void Reserved11();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743813 )]
		void Reserved12();

		/// <summary>
		///	Initialize the form with the session context object and a temp codetableserver
		/// </summary>
		/// <param name="oSC">
		/// The session context object.
		/// </param>
		[DispId(1610809364)]
		void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oCodeTableServer);
        
		/// <summary>
		///	Close down the form
		/// </summary>
		[DispId(1610809365)]
		void CloseDown();
        
		/// <summary>
		///	Show the form
		/// </summary>
		[DispId(1610809371)]
		void ShowForm([In] ECodeTableNumbers lCodeTableID, [In, Optional, DefaultParameterValue(0)] int lFindItemData, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
		/// <summary>
		///	Attempt to add an entry to the code table
		/// </summary>
		[DispId(1610809381)]
		bool AddEntry([In] bool bAddOnTheFly, [In, Optional, DefaultParameterValue(0)] int lCodeTableID, [In, Out] [Optional, DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] ref string sShortDescription, [In, Out] [Optional, DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] ref string sLongDescription, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oForm);
	}

	/// <summary>
	/// The GiftObject getter and setter sit in adjacent slots right after the three reserved
	/// entries, so they must stay in this order.
	/// </summary>
	[Guid("8396E8E4-4D15-11D4-80B5-00B0D0119B1C")]
	[TypeLibType( TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable )]
	[ComImport]
	public interface _CTaxClaimSummaryForm
	{
		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743808 )]
		void Reserved7();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743809 )]
		void Reserved8();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743810 )]
		void Reserved9();

		///<summary>
		/// A Generic BBDataObject using the IBBDataObject Interface
		///</summary>
		[DispId( 1745027072 )]
		[return: MarshalAs( UnmanagedType.Interface )]
		IBBDataObject get_GiftObject();

		/// <summary>
		/// Uses the same dispatch id as get_GiftObject; COM tells the getter from the setter by
		/// invoke kind, not by id. The object passes by reference as an interface pointer.
		/// </summary>
		[DispId( 1745027072 )]
		void set_GiftObject( [In, Out, MarshalAs( UnmanagedType.Interface )] ref IBBDataObject oGiftObject );

		/// <summary>
		/// Unlike the table lookup handler's Init, this takes the session context by value and has
		/// no code table server argument.
		/// </summary>
		[DispId( 1610809345 )]
		void Init( [In, MarshalAs( UnmanagedType.Interface)] IBBSessionContext oSC );

		[DispId( 1610809346 )]
		void CloseDown();

		/// <summary>
		/// bModal defaults to false when omitted. The form to center on marshals as an IDispatch
		/// pointer by reference.
		/// </summary>
		[DispId( 1610809347 )]
		void ShowForm( [In, Optional, DefaultParameterValue( false )] bool bModal, [In, Out, Optional, MarshalAs( UnmanagedType.IDispatch)] ref object oFormToCenterOn );
	}

	/// <summary>
	/// Declares only reserved entries, so a reference of this type can be cast and passed around,
	/// and the cast works only if the object answers QueryInterface for this GUID. No named member
	/// can be called through it.
	/// </summary>
	[Guid( "FB10405F-5B40-4379-9123-E4E0978FDB2F" )]
	[ TypeLibType( TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable ) ]
	[ ComImport ]
	public interface _CTaxDeclaration
	{
		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743808 )]
		void Reserved7();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743809 )]
		void Reserved8();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743810 )]
		void Reserved9();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743811 )]
		void Reserved10();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743812 )]
		void Reserved11();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743813 )]
		void Reserved12();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743814 )]
		void Reserved13();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743815 )]
		void Reserved14();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743816 )]
		void Reserved15();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743817 )]
		void Reserved16();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743818 )]
		void Reserved17();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743819 )]
		void Reserved18();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743820 )]
		void Reserved19();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743821 )]
		void Reserved20();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743822 )]
		void Reserved21();
	}

	/// <summary>
	/// Inherits IEnumerable so managed code can use foreach. An imported interface does not place
	/// base interface methods in its own vtable, so GetEnumerator is declared again with new at its
	/// slot. That slot uses the standard DISPID_NEWENUM id of -4, and the custom marshaler turns
	/// the returned IEnumVARIANT into an IEnumerator.
	/// </summary>
	[Guid( "E1A8EE38-A494-44A1-91F9-1A425A4D99E5" )]
	[TypeLibType( TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable )] 
	[ComImport] 
	public interface _CTaxDeclarations : IEnumerable
	{
		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743808 )]
		void Reserved7();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743809 )]
		void Reserved8();

		/// <summary>
		/// Count, GetEnumerator, Item and the rest follow in this order, and the runtime maps each
		/// one to the slot its position gives.
		/// </summary>
		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743810 )]
		void Reserved9();

		/// <summary>
		/// Returns the number of elements in the collection.
		/// </summary>
		[DispId( 1610809353 )]
		int Count();

		/// <summary>
		/// Returns an enumerator.
		/// </summary>    
		[DispId(-4)]
		[TypeLibFunc( TypeLibFuncFlags.FHidden )]
		[return:MarshalAs( UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
        
		/// <summary>
		/// Returns the item in the collection specified by the index.
		/// </summary>
		/// <param name="vIndex">
		/// The name or number in the collection of the item you want to retrieve.
		/// </param>   
		[DispId( 1610809354 )]
		[return: MarshalAs( UnmanagedType.Interface )]
		CTaxDeclaration Item( [In, MarshalAs( UnmanagedType.Struct )] object vIndex );

		/// <summary>
		/// Add a Declaration to the collection.
		/// </summary>   
		[DispId( 1610809358 )]
		[ return: MarshalAs(UnmanagedType.Interface) ]
		IBBDataObject  Add();

		/// <summary>
		/// Remove a declaration from the collection.
		/// </summary>
		[DispId( 1610809360 )]
		bool Remove( [In, Out, MarshalAs( UnmanagedType.Struct )] ref object lDeclarationID );

		/// <summary>
		/// Returns TRUE if the item exists in the collection.
		/// </summary>
		[DispId( 1610809365 )]
		bool IsMember( [In] int lAliasID );

		/// <summary>
		/// Returns a keys collection.
		/// </summary>
		[DispId (1610809366 )]
		[ return: MarshalAs(UnmanagedType.Struct)]
		object Keys();

		/// <summary>
		/// Tells the collection to begin all subsequent batch adds, changes and deletes as a transaction..
		/// </summary>
		[DispId( 1610809367 )]
		void BeginCollectionTransaction();

		/// <summary>
		/// Tells the collection to commit the batch adds, changes and deletes of the transaction.
		/// </summary>
		[DispId( 1610809368 )]
		void CommitCollectionTransaction();

		/// <summary>
		/// Tells the collection to roll back the batch adds, changes and deletes of the transaction.
		/// </summary>
		[DispId( 1610809369 )]
		void RollbackCollectionTransaction();
	}

	/// <summary>
	/// This declares CloseDown before Init, the reverse of the tax claim summary form. Slots follow
	/// declaration order, so aligning the two interfaces would swap the calls on the COM object.
	/// </summary>
	[Guid("4BA52504-804D-11D4-80D6-00B0D0119B1C")]
	[TypeLibType( TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable )]
	[ComImport]
	public interface _CTaxInfoForm
	{
		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743808 )]
		void Reserved7();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743809 )]
		void Reserved8();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743810 )]
		void Reserved9();

		///<summary>
		/// A Constituent info object
		///</summary>   
		[DispId( 1745027072 )]
		[return: MarshalAs( UnmanagedType.Interface )]
		IBBDataObject get_ConstituentObject();

		/// <summary>
		/// Shares its dispatch id with get_ConstituentObject and must stay directly after it. It
		/// passes the object by reference as an interface pointer.
		/// </summary>
		[DispId( 1745027072 )]
		void set_ConstituentObject( [In, Out, MarshalAs( UnmanagedType.Interface )] ref IBBDataObject oConstituentObject );

		[DispId( 1610809345 )]
		void CloseDown();

		[DispId( 1610809346 )]
		void Init( [In, MarshalAs( UnmanagedType.Interface)] IBBSessionContext oSC );

		/// <summary>
		/// bModal and bViewOnly both default to false. A caller who omits bModal but wants
		/// view-only mode must still supply the center-on form argument before it.
		/// </summary>
		[DispId( 1610809347 )]
		void ShowForm( [In, Optional, DefaultParameterValue( false )] bool bModal, [In, Out, Optional, MarshalAs( UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bViewOnly = false );
	}

	/// <summary>
	/// Like _CTaxDeclaration, this has only restricted reserved entries: fifteen of them with
	/// consecutive dispatch ids. It serves to type and cast references, not to call members.
	/// </summary>
	[Guid( "E5437749-4B9A-11D4-80B5-00B0D0119B1C" )]
	[ TypeLibType( TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable ) ]
	[ ComImport ]
	public interface _CTeam
	{
		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743808 )]
		void Reserved7();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743809 )]
		void Reserved8();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743810 )]
		void Reserved9();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743811 )]
		void Reserved10();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743812 )]
		void Reserved11();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743813 )]
		void Reserved12();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743814 )]
		void Reserved13();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743815 )]
		void Reserved14();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743816 )]
		void Reserved15();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743817 )]
		void Reserved16();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743818 )]
		void Reserved17();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743819 )]
		void Reserved18();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743820 )]
		void Reserved19();

		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743821 )]
		void Reserved20();

		/// <summary>
		/// This is the final reserved slot. A new named member belongs after it, so that it takes
		/// the next slot position.
		/// </summary>
		[PreserveSig]
		[TypeLibFunc( TypeLibFuncFlags.FRestricted )]
		[DispId( 1610743822 )]
		void Reserved21();
	}
}
