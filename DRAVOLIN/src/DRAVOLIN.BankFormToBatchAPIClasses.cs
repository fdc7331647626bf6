using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
  #region CBankForm
	/// <summary>
	/// COM coclass wrapper for the bank form. The runtime creates the object from the Guid; every
	/// member is extern and dispatched to the COM object, so the declaration order must match the
	/// vtable order of the implemented interfaces and should not be rearranged.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType((short)0x2)]
	[System.Runtime.InteropServices.Guid("07CC5066-4D15-11D4-80B5-00B0D0119B1C")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[ComImport()]
	public class CBankFormClass : _CBankForm, CBankForm, IBBUIForm, IObjectSafety
  {
		/// <summary>
		/// Placeholders that keep vtable slots filled so that later members line up with their COM
		/// positions. TypeLibFunc 0x1 marks them restricted. PreserveSig means an error HRESULT is
		/// not turned into an exception, and the result is discarded because the return type is
		/// void.
		/// </summary>
		[DispId(1610743808)]
    [TypeLibFunc((short)0x0001)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing7();
    [TypeLibFunc((short)0x0001)]
    [DispId(1610743809)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing8();
    [TypeLibFunc((short)0x0001)]
    [DispId(1610743810)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing9();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [TypeLibFunc((short)0x0001)]
    [DispId(1610743811)]
    public virtual extern void Missing10();
    [DispId(1610743812)]
    [TypeLibFunc((short)0x0001)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing11();
    [DispId(1610743813)]
    [TypeLibFunc((short)0x0001)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing12();
    /// <summary>
    /// BankObject getter and setter share one DispId, since COM treats them as one property with
    /// get and put accessors.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [System.Runtime.CompilerServices.SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1745027074)]
    public virtual extern IBBDataObject get_BankObject();
    /// <summary>
    /// The value is passed by ref because the type library declares the put parameter as in/out.
    /// The caller must therefore pass a variable, not an expression.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [DispId(1745027074)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void set_BankObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_2639);
    [System.Runtime.CompilerServices.SpecialName]
    [DispId(1745027073)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool get_DeleteOnly();
    [System.Runtime.CompilerServices.SpecialName]
    [DispId(1745027073)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void set_DeleteOnly([In, Out] ref bool __MIDL_2641);
    /// <summary>
    /// The form centres itself on oFormToCenterOn when it is given. Because the parameter is marked
    /// Optional, late-bound callers can omit it and it is sent as a missing argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool ShowFormOKCancel([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool ShowFormDeleteOnly([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809348)]
    public virtual extern void CloseDown();
    [DispId(1610809349)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
    /// <summary>
    /// Explicit IBBUIForm implementation that shares the COM slot with the public CloseDown. Calls
    /// made through either path reach the same native method.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IBBUIForm.CloseDown();
    /// <summary>
    /// This overload takes the session context by ref, while the one above takes it by value. Each
    /// matches the signature declared by a different interface, and the two must stay distinct so
    /// that their slots map correctly.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
    /// <summary>
    /// Explicit interface twin of the public ShowForm below. bModal defaults to false when it is
    /// omitted.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IBBUIForm.ShowForm([Optional, DefaultParameterValue(false), In] bool bModal, [Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [Optional, In] bool bDoNotCloseDataObject, [Optional, In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809350)]
    public virtual extern void ShowForm([Optional, In, DefaultParameterValue(false)] bool bModal, [Out, In, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [Optional, In] bool bDoNotCloseDataObject, [Out, In, Optional, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [System.Runtime.CompilerServices.SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IBBDataObject get_DataObject();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [System.Runtime.CompilerServices.SpecialName]
    public virtual extern void set_DataObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_0509);
    /// <summary>
    /// IObjectSafety members. The riid parameter is declared as int rather than a GUID reference,
    /// and the options are plain bit masks passed straight through to the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
	}
	#endregion

  #region CBankRelationForm
	/// <summary>
	/// COM coclass wrapper for the bank relation form. ComSourceInterfaces names the event
	/// interface, and the doubled trailing NUL terminates the list of source interface names that
	/// the attribute expects.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType((short)0x2)]
	[System.Runtime.InteropServices.Guid("07CC5057-4D15-11D4-80B5-00B0D0119B1C")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[ComImport()]
	[ComSourceInterfaces("DRAVOLIN.__CBankRelationForm\0\0")]
	public class CBankRelationFormClass : _CBankRelationForm, CBankRelationForm, __CBankRelationForm_Event, IObjectSafety
  {
		[DispId(1610743808)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [TypeLibFunc((short)0x0001)]
    public virtual extern void Missing7();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610743809)]
    [TypeLibFunc((short)0x0001)]
    public virtual extern void Missing8();
    [DispId(1610743810)]
    [TypeLibFunc((short)0x0001)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing9();
    /// <summary>
    /// ConstitBankObjects is marshalled as IDispatch, so any assigned object must be COM-visible
    /// and late-bindable.
    /// </summary>
    [DispId(1745027076)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [System.Runtime.CompilerServices.SpecialName]
    public virtual extern object get_ConstitBankObjects();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [System.Runtime.CompilerServices.SpecialName]
    [DispId(1745027076)]
    public virtual extern void set_ConstitBankObjects([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_2624);
    /// <summary>
    /// bReadOnly defaults to false, so the form is editable unless the caller asks otherwise. The
    /// optional oFormToCenterOn is passed by ref and may be left missing.
    /// </summary>
    [DispId(1610809349)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bReadOnly = false);
    /// <summary>
    /// bGlobalAddMode defaults to false. oMoveServer is optional and by ref, so the COM side may
    /// replace the reference it holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809350)]
    public virtual extern void ShowForm([Out, In, Optional, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer, [In] bool bGlobalAddMode = false);
    [DispId(1610809351)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void CloseDown();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
	}
	#endregion

  #region CBanks
	/// <summary>
	/// COM collection wrapper for bank records. It supports indexing, enumeration with foreach, and
	/// cursor-style paging through the IBBDataObjectCursor methods.
	/// </summary>
#if !DRAVOLIN_STANDIN
	[System.Runtime.InteropServices.TypeLibType((short)0x2)]
	[System.Runtime.InteropServices.Guid("9D86951A-4B9B-11D4-80B5-00B0D0119B1C")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[ComImport()]
	public class CBanksClass : _CBanks, CBanks, IBBUICollection, IBBDataObjectCursor, IBBSortableDataObjectCursor, IBBFieldDefer, System.Collections.IEnumerable
  {
		[DispId(1610743808)]
    [TypeLibFunc((short)0x0001)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing7();
    [DispId(1610743809)]
    [TypeLibFunc((short)0x0001)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing8();
    [DispId(1610743810)]
    [TypeLibFunc((short)0x0001)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing9();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [TypeLibFunc((short)0x0001)]
    [DispId(1610743811)]
    public virtual extern void Missing10();
    [DispId(1610743812)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [TypeLibFunc((short)0x0001)]
    public virtual extern void Missing11();
    [DispId(1610743813)]
    [TypeLibFunc((short)0x0001)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing12();
    /// <summary>
    /// DispId 0 makes Item the default member, which is how late-bound callers index the
    /// collection. vIndex is marshalled as a VARIANT, so both numeric and non-numeric keys can be
    /// passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CBank Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
    /// <summary>
    /// lFilter defaults to tvf_Bank_All when it is omitted. sCustomWhereClause is optional and sent
    /// as a BSTR.
    /// </summary>
    [DispId(1610809349)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [DefaultParameterValue(TopViewFilter_Bank.tvf_Bank_All), Optional, In] TopViewFilter_Bank lFilter, [Optional, In, MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause);
    [DispId(1610809350)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void CloseDown();
    /// <summary>
    /// DispId -4 is DISPID_NEWENUM, and TypeLibFunc 0x40 hides the member. The custom marshaler
    /// adapts the native IEnumVARIANT to IEnumerator so that foreach works over the collection.
    /// </summary>
    [TypeLibFunc((short)0x0040)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DispId(-4)]
    public virtual extern System.Collections.IEnumerator GetEnumerator();
    [DispId(1610809356)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern int Count();
    /// <summary>
    /// Explicit IBBUICollection twin of GetEnumerator. It uses the same marshaler and must keep its
    /// own slot.
    /// </summary>
    [TypeLibFunc((short)0x0040)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    /// <summary>
    /// Cursor methods for paging through records: OpenCursor, then MoveNext, then CloseCursor.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void OpenCursor();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void CloseCursor();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void MoveNext();
    /// <summary>
    /// SortOrder is reachable only through the IBBSortableDataObjectCursor interface, not through
    /// the class itself.
    /// </summary>
    extern bbSortOrders IBBSortableDataObjectCursor.SortOrder { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      [param: In]
set; }
    /// <summary>
    /// DeferFields and RequestException come from IBBFieldDefer. lFieldConstant is passed as a
    /// plain int.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void DeferFields();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void RequestException([In] int lFieldConstant);
	}
#endif
	#endregion

  #region CBatchAPI
	/// <summary>
	/// COM wrapper for the gift batch API. Each batch operation below is called on the object
	/// created from this class.
	/// </summary>
#if !DRAVOLIN_STANDIN
	[System.Runtime.InteropServices.TypeLibType((short)0x2)]
	[System.Runtime.InteropServices.Guid("CC0E086E-0889-451B-915A-584C084DDE36")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[ComImport()]
	public class CBatchAPIClass : _CBatchAPI, CBatchAPI
  {
		[DispId(1610809350)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSessionContext);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809351)]
    public virtual extern void CloseDown();
    /// <summary>
    /// Load looks a batch up by its numeric ID, while LoadByNumber looks it up by its batch number
    /// string.
    /// </summary>
    [DispId(1610809352)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Load([In] int lID);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809353)]
    public virtual extern void LoadByNumber([In, MarshalAs(UnmanagedType.BStr)] string sBatchNumber);
    [DispId(1610809354)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Save();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809355)]
    public virtual extern void Delete();
    /// <summary>
    /// bModal defaults to false. oFormToCenterOn is optional and passed by ref.
    /// </summary>
    [DispId(1610809356)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void ShowBatchGrid([Optional, In, DefaultParameterValue(false)] bool bModal, [Out, In, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    /// <summary>
    /// By default the options form is not shown, progress UI is shown, and the batch is committed.
    /// Passing bValidateOnly as true only validates the batch without committing it. oPostOptions
    /// and oFormToCenterOn are optional IDispatch arguments.
    /// </summary>
    [DispId(1610809357)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void CommitBatch([Optional, In, MarshalAs(UnmanagedType.IDispatch)] object oPostOptions, [Optional, In, DefaultParameterValue(false)] bool bShowOptionsForm, [Optional, In, MarshalAs(UnmanagedType.IDispatch)] object oFormToCenterOn, [In] bool bShowProgressUI = true, [In] bool bValidateOnly = false);
	}
#endif
	#endregion
}
