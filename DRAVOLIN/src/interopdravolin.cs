namespace DRAVOLIN
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// TypeLibrary interface for _CGiftIssuerForm
	/// </summary>
	[Guid("8396E8A2-4D15-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public interface _CGiftIssuerForm
	{

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing7();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing8();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing9();
		
		/// <summary>
		/// Property GiftObject Accessor: Get
		/// DISPID: 1745027072
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027072)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		DRAVOLIN.IBBDataObject get_GiftObject();
		
		/// <summary>
		/// Property GiftObject Accessor: Set
		/// DISPID: 1745027072
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027072)]
		void set_GiftObject([In(), Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject __MIDL_3885);
		

		/// <summary>
		/// SUB  CloseDown 
		///   (No Parameters) 
		/// Member of DRAVOLIN._CGiftIssuerForm
		/// </summary>
		[DispId(1610809345)]
		void CloseDown();

		/// <summary>
		/// SUB  Init 
		///   Parameters:
		///     In oSC As IBBSessionContext
		/// Member of DRAVOLIN._CGiftIssuerForm
		/// </summary>
		[DispId(1610809346)]
		void Init([In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSC);

		/// <summary>
		/// SUB  ShowForm 
		///   Parameters:
		///     In bModal As Boolean, Optional = False
		///     In bViewOnly As Boolean = False
		///   ByRef Parameters:
		///     In Out oFormToCenterOn As Object, Optional
		/// Member of DRAVOLIN._CGiftIssuerForm
		/// </summary>
		[DispId(1610809347)]
		void ShowForm([In(), Optional()] [System.Runtime.InteropServices.DefaultParameterValue(false)] System.Boolean bModal, [In(), Out(), Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref System.Object oFormToCenterOn, [In()] System.Boolean bViewOnly = false);
	}
	
	
	/// <summary>
	/// TypeLibrary interface for _CGiftListForm
	/// </summary>
	[Guid("7F055853-3262-4018-A42D-DC9AE783B4F6")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public interface _CGiftListForm
	{

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing7();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing8();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing9();

		/// <summary>
		/// Property GiftsObject Accessor: Get
		/// DISPID: 1745027072
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027072)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		System.Object get_GiftsObject();
		
		/// <summary>
		/// Property GiftsObject Accessor: Set
		/// DISPID: 1745027072
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027072)]
		void set_GiftsObject([In(), Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref System.Object __MIDL_4028);
		

		/// <summary>
		/// SUB  Init 
		///   Parameters:
		///     In oSC As IBBSessionContext
		/// Member of DRAVOLIN._CGiftListForm
		/// </summary>
		[DispId(1610809345)]
		void Init([In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSC);

		/// <summary>
		/// SUB  CloseDown 
		///  (No Parameters) 
		/// Member of DRAVOLIN._CGiftListForm
		/// </summary>
		[DispId(1610809346)]
		void CloseDown();

		/// <summary>
		/// SUB  ShowForm 
		///   Parameters:
		///     ByRef Param oFormToCenterOn As Object, Optional
		///     Param bViewOnly As Boolean = False
		/// Member of DRAVOLIN._CGiftListForm
		/// </summary>
		[DispId(1610809347)]
		void ShowForm([In(), Out(), Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref System.Object oFormToCenterOn, [In()] System.Boolean bViewOnly = false);
	}
	
	
	/// <summary>
	/// TypeLibrary interface for _CGiftMatchingGifts
	/// </summary>
	[Guid("EFE452D9-4B9B-11D4-80B5-00B0D0119B1C")]
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public interface _CGiftMatchingGifts : System.Collections.IEnumerable
	{

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing7();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing8();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing9();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743811)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing10();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743812)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing11();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743813)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing12();

		/// <summary>
		/// FUNC Add 
		///  (No Parameters)
		/// Member of DRAVOLIN._CGiftMatchingGifts
		/// </summary>
		[DispId(1610809351)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		DRAVOLIN._IBBMatchingGift Add();

		/// <summary>
		/// FUNC Count 
		///  (No Parameters)
		/// Member of DRAVOLIN._CGiftMatchingGifts
		/// </summary>
		[DispId(1610809352)]
		System.Int32 Count();

		/// <summary>
		/// FUNC IsMember 
		///   Parameters:
		///     Param lMatchingGiftId As Integer
		/// Member of DRAVOLIN._CGiftMatchingGifts
		/// </summary>
		[DispId(1610809355)]
		System.Boolean IsMember([In()] System.Int32 lMatchingGiftId);

		/// <summary>
		/// FUNC Item 
		///   Parameters:
		///     In vIndex As Object
		/// Member of DRAVOLIN._CGiftMatchingGifts
		/// Default Member
		/// </summary>
		[DispId(0)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		DRAVOLIN._IBBMatchingGift Item([In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object vIndex);

		/// <summary>
		/// HIDDEN FUNC NewEnum 
		///  (No Parameters)
		/// Member of DRAVOLIN._CGiftMatchingGifts
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
			"CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
			"3a")]
		System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// SUB  Validate 
		///  (No Parameters) 
		/// Member of DRAVOLIN._CGiftMatchingGifts
		/// </summary>
		[DispId(1610809358)]
		void Validate();

		/// <summary>
		/// SUB  Remove 
		///   Parameters:
		///     In vMatchingGiftOrKey As Object
		/// Member of DRAVOLIN._CGiftMatchingGifts
		/// </summary>
		[DispId(1610809359)]
		void Remove([In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object vMatchingGiftOrKey);

		/// <summary>
		/// SUB  BeginCollectionTransaction 
		///  (No Parameters) 
		/// Member of DRAVOLIN._CGiftMatchingGifts
		/// </summary>
		[DispId(1610809361)]
		void BeginCollectionTransaction();

		/// <summary>
		/// SUB  CommitCollectionTransaction 
		///  (No Parameters) 
		/// Member of DRAVOLIN._CGiftMatchingGifts
		/// </summary>
		[DispId(1610809362)]
		void CommitCollectionTransaction();

		/// <summary>
		/// SUB  RollbackCollectionTransaction 
		///  (No Parameters) 
		/// Member of DRAVOLIN._CGiftMatchingGifts
		/// </summary>
		[DispId(1610809363)]
		void RollbackCollectionTransaction();
	}


	/// <summary>
	/// TypeLibrary interface for _CGiftMemTransaction
	/// </summary>
	[ComImport()]
	[Guid("EFE452CE-4B9B-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _CGiftMemTransaction
	{

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing7();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing8();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing9();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743811)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing10();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743812)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing11();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743813)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing12();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743814)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing13();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743815)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing14();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743816)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing15();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743817)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing16();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743818)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing17();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743819)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing18();
	}


	/// <summary>
	/// TypeLibrary interface for _CGiftMemTransactions
	/// </summary>
	[Guid("EFE452D0-4B9B-11D4-80B5-00B0D0119B1C")]
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public interface _CGiftMemTransactions : System.Collections.IEnumerable
	{

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing7();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing8();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing9();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743811)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing10();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743812)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing11();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743813)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing12();
	
		/// <summary>
		/// FUNC Add 
		///  (No Parameters)
		/// Member of DRAVOLIN._CGiftMemTransactions
		/// </summary>
		[DispId(1610809351)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CGiftMemTransaction Add();

		/// <summary>
		/// FUNC Count 
		///  (No Parameters)
		/// Member of DRAVOLIN._CGiftMemTransactions
		/// </summary>
		[DispId(1610809352)]
		System.Int32 Count();

		/// <summary>
		/// FUNC IsMember 
		///   Parameters:
		///     Param lGiftMemTransactionId As Integer
		/// Member of DRAVOLIN._CGiftMemTransactions
		/// </summary>
		[DispId(1610809355)]
		System.Boolean IsMember([In()] System.Int32 lGiftMemTransactionId);

		/// <summary>
		/// FUNC Item 
		///   Parameters:
		///     In vIndex As Object
		/// Member of DRAVOLIN._CGiftMemTransactions
		/// Default Member
		/// </summary>
		[DispId(0)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		DRAVOLIN.CGiftMemTransaction Item([In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object vIndex);

		/// <summary>
		/// HIDDEN FUNC NewEnum 
		///  (No Parameters)
		/// Member of DRAVOLIN._CGiftMemTransactions
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
			"CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
			"3a")]
		System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// SUB  Validate 
		///  (No Parameters) 
		/// Member of DRAVOLIN._CGiftMemTransactions
		/// </summary>
		[DispId(1610809358)]
		void Validate();

		/// <summary>
		/// SUB  Remove 
		///   Parameters:
		///     In vGiftMemTransactionOrKey As Object
		/// Member of DRAVOLIN._CGiftMemTransactions
		/// </summary>
		[DispId(1610809359)]
		void Remove([In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object vGiftMemTransactionOrKey);

		/// <summary>
		/// SUB  BeginCollectionTransaction 
		///  (No Parameters) 
		/// Member of DRAVOLIN._CGiftMemTransactions
		/// </summary>
		[DispId(1610809361)]
		void BeginCollectionTransaction();

		/// <summary>
		/// SUB  CommitCollectionTransaction 
		///  (No Parameters) 
		/// Member of DRAVOLIN._CGiftMemTransactions
		/// </summary>
		[DispId(1610809362)]
		void CommitCollectionTransaction();

		/// <summary>
		/// SUB  RollbackCollectionTransaction 
		///  (No Parameters) 
		/// Member of DRAVOLIN._CGiftMemTransactions
		/// </summary>
		[DispId(1610809363)]
		void RollbackCollectionTransaction();
	}
	
	
	/// <summary>
	/// TypeLibrary interface for _CGiftOfMembershipForm
	/// </summary>
	[ComImport()]
	[Guid("24D4505E-4D16-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _CGiftOfMembershipForm
	{

		/// <summary>
		/// SUB  Init 
		///   ByRef Parameters:
		///     In Out oSession As IBBSessionContext
		///     In Out oMembership As IBBDataObject
		///   Parameters:
		///     In bEditable As Boolean = True
		/// Member of DRAVOLIN._CGiftOfMembershipForm
		/// </summary>
		[DispId(1610809344)]
		void Init([In(), Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSession, [In(), Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject oMembership, [In()] System.Boolean bEditable = true);

		/// <summary>
		/// SUB  CloseDown 
		///  (No Parameters) 
		/// Member of DRAVOLIN._CGiftOfMembershipForm
		/// </summary>
		[DispId(1610809345)]
		void CloseDown();

		/// <summary>
		/// SUB  ShowForm 
		///   Parameters:
		///     In bModal As Boolean, Optional = False
		///   ByRef Parameters:
		///     In Out oFormToCenterOn As Object, Optional
		/// Member of DRAVOLIN._CGiftOfMembershipForm
		/// </summary>
		[DispId(1610809346)]
		void ShowForm([In(), Optional()] [System.Runtime.InteropServices.DefaultParameterValue(false)] System.Boolean bModal, [In(), Out(), Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref System.Object oFormToCenterOn);
	}
	
	
	/// <summary>
	/// TypeLibrary interface for _CGiftPackages
	/// </summary>
	[Guid("EFE452F6-4B9B-11D4-80B5-00B0D0119B1C")]
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public interface _CGiftPackages : System.Collections.IEnumerable
	{

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing7();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing8();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing9();

		/// <summary>
		/// FUNC Count 
		///  (No Parameters)
		/// Member of DRAVOLIN._CGiftPackages
		/// </summary>
		[DispId(1610809349)]
		System.Int32 Count();

		/// <summary>
		/// FUNC Item 
		///   Parameters:
		///     In vIndex As Object
		/// Member of DRAVOLIN._CGiftPackages
		/// Default Member
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		DRAVOLIN.CGiftPackage Item([In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object vIndex);

		/// <summary>
		/// HIDDEN FUNC NewEnum 
		///  (No Parameters)
		/// Member of DRAVOLIN._CGiftPackages
		/// </summary>
		[DispId(-4)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
			"CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
			"3a")]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		System.Collections.IEnumerator GetEnumerator();
	}


	/// <summary>
	/// TypeLibrary interface for _CGiftPackage
	/// </summary>
	[ComImport()]
	[Guid("EFE452F4-4B9B-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _CGiftPackage
	{

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing7();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing8();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing9();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743811)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing10();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743812)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing11();

		/// <summary>
		/// Restricted placeholder for a vtable slot
		/// </summary>
		[PreserveSig()]
		[DispId(1610743813)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing12();
	}
}
