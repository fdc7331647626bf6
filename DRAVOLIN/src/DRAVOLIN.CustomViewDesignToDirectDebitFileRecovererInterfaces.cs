/*
 * Declares managed views of COM dual interfaces so .NET code can call COM objects that expose
 * them; no implementations live here, and every call goes through the runtime-callable wrapper.
 * Custom views get an IBBSessionContext through Init and draw into an mshtml element. The view
 * host hands out the current IBBDataObject and the session context. IBBDataCollection yields
 * IBBDataObject items through Add, its indexer or foreach. The remaining interfaces cover cursors,
 * extended data sets with parameters, deletion rules and a direct debit file recoverer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN {
  using mshtml;
  using System.Collections;

  /// <summary>
  /// ComImport with Guid makes a cast to this interface query the COM object for that IID. FDual
  /// allows both vtable and IDispatch calls, so member order sets the vtable slots and must not
  /// change.
  /// </summary>
  [ComImport]
  [Guid("4BE8B03E-E1B5-402A-BF0D-177C98739B7F")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
  public interface IBBCustomViewDesign
  {
    [DispId(1610809344)]
    void CloseDown();
    [DispId(1610809345)]
    void Init(
      [MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
    /// <summary>
    /// The container arrives as an mshtml COM interface pointer and the parameter string as a BSTR.
    /// </summary>
    [DispId(1610809346)]
    void RenderDesignTimeContent(
      [MarshalAs(UnmanagedType.Interface), In] IHTMLElement oHTMLContainerElement, 
      [MarshalAs(UnmanagedType.BStr), In] string sParameterString);
    [DispId(1610809347)]
    string Name { [DispId(1610809347)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(1610809348)]
    string Description { [DispId(1610809348)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    /// <summary>
    /// The ref BSTR is passed in and copied back, so the callee may replace the caller's parameter
    /// string.
    /// </summary>
    [DispId(1610809349)]
    bool ShowParameterForm(
      [MarshalAs(UnmanagedType.BStr), In, Out] ref string sParameterString);
    [DispId(1610809350)]
    bool HasParameters { [DispId(1610809350)] get; }

  }

  [ComImport]
  [Guid("75E521DD-00B5-4FA8-A721-2FFB95E5E9ED")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
  public interface IBBCustomViewEvents
  {
    [DispId(1610809344)]
    void AfterSave();
    /// <summary>
    /// With In and Out on a ref bool, whatever the callee writes is copied back to the caller's
    /// variable.
    /// </summary>
    [DispId(1610809345)]
    void BeforeSave(
      [In, Out] ref bool bCancel);
    [DispId(1610809346)]
    void QueryCloseDown(
      [In, Out] ref bool bCancel);
    [DispId(1610809347)]
    bool onHTMLEvent(
      [MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj oHTMLEvent);
    [DispId(1610809348)]
    void QuerySwitchView(
      [In, Out] ref bool bCancel);
  }

  [ComImport]
  [Guid("21941624-3F27-4F38-B1C6-5BFC4C830922")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
  public interface IBBCustomViewHost
  {
    /// <summary>
    /// Each getter repeats its property's DispId so late-bound get calls resolve to the same member
    /// as the property.
    /// </summary>
    [DispId(1745027074)]
    IBBDataObject CurrentDataObject { [DispId(1745027074)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(1745027073)]
    string CurrentViewName { [DispId(1745027073)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    /// <summary>
    /// The enum crosses as its underlying integer value.
    /// </summary>
    [DispId(1610809347)]
    bool FireUserEvent(
      [In] CustomViewUserEvents lEvent);
    [DispId(1610809348)]
    bool GoToRecord(
      [In] int lRecordID);
    [DispId(1610809349)]
    void ReloadFormFromObject();
    [DispId(1610809350)]
    void SaveFormToObject();
    [DispId(1745027072)]
    IBBSessionContext SessionContext { [DispId(1745027072)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(1610809351)]
    void SwitchToView(
      [MarshalAs(UnmanagedType.BStr), In] string sViewName);
  }

  [ComImport]
  [Guid("623CC280-7CBA-4788-A436-AD7FEE956799")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
  public interface IBBDataCollection : IEnumerable
  {
    [DispId(1610809346)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IBBDataObject Add();
    [DispId(1745027073)]
    int Count { [DispId(1745027073)] get; }

    [DispId(1610809347)]
    bool IsMember(
      [In] int lRecordID);
    /// <summary>
    /// The index is marshaled as a VARIANT, so any value convertible to a VARIANT can be passed.
    /// The result comes back as an interface pointer.
    /// </summary>
    [DispId(1745027072)]
    IBBDataObject this[
      [MarshalAs(UnmanagedType.Struct), In] object Index]{ [DispId(1745027072)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    /// <summary>
    /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the returned
    /// IEnumVARIANT as an IEnumerator so foreach works. The new modifier hides the inherited
    /// IEnumerable method so this COM slot is used.
    /// </summary>
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();

    [DispId(1610809348)]
    void Remove(
      [MarshalAs(UnmanagedType.Struct), In] object Index);
    [DispId(1610809350)]
    IBBMetaField MetaField { [DispId(1610809350)] [return: MarshalAs(UnmanagedType.Interface)] get; }

  }

  [ComImport, Guid("9C06FD13-0D04-11D2-BC7D-00E0290E1347"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
  public interface IBBDataObject
  {
    /// <summary>
    /// The optional default of false is compiled into each call site that omits the argument.
    /// </summary>
    [DispId(1610809356)]
    void QuickView(
      [In] bool bNonModal = false);
    [DispId(1610809359)]
    void Validate();
    /// <summary>
    /// set_Fields and get_Fields share one DispId because they are the put and get halves of a
    /// single parameterized property. C# cannot declare it as a named indexed property, so it
    /// appears as two methods. lFieldConstant selects the field, and the value travels as a
    /// VARIANT.
    /// </summary>
    [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void set_Fields([In] int lFieldConstant, [MarshalAs(UnmanagedType.Struct), In] object __MIDL_0329);
    [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_Fields([In] int lFieldConstant);
    [DispId(1610809361), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
    void CloseDown();
    [DispId(1610809380)]
    void ValidateField([In] int lFieldConstant);
    [DispId(1610809383)]
    void BeginFieldsTransaction();
    [DispId(1610809384)]
    void CommitFieldsTransaction();
    [DispId(1610809385)]
    void RollbackFieldsTransaction();
  }

  [ComImport]
  [Guid("50BB8600-F8E5-11D2-9036-00C04F648884")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
  public interface IBBDataObjectCursor
  {
    [DispId(1610809346)]
    void OpenCursor();
    [DispId(1610809347)]
    void CloseCursor();
    [DispId(1610809348)]
    void MoveNext();
  }

  [ComImport]
  [Guid("CA8D85A7-0F17-4937-9F4B-E2E7D845DFB6")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
  public interface IBBDataSetExtended
  {
    [DispId(1610809345)]
    void SQLAsyncCancel();
    [DispId(1745027072)]
    int SQLAsyncComplete { [DispId(1745027072)] get; }

    [DispId(1610809346)]
    bool NextRecordset();
    [DispId(1610809347)]
    void FillOutputParameters();
    /// <summary>
    /// IndexerName makes this indexer's accessors get_ParameterType and set_ParameterType, keeping
    /// the COM member name while C# callers use indexer syntax.
    /// </summary>
    [DispId(1610809348), IndexerName("ParameterType")]
    int this[
      [In] int l]{ [DispId(1610809348)] get; [DispId(1610809348)] [param: In] set; }

    /// <summary>
    /// ParameterLen and ParameterValue follow the same split-accessor pattern as Fields. The
    /// ParameterValue index is a 16-bit short, while ParameterLen takes an int.
    /// </summary>
    [DispId(1610809349)]
    void set_ParameterLen(
      [In] int l, 
      [In] int __MIDL_0050);
    [DispId(1610809349)]
    int get_ParameterLen(
      [In] int l);
    [DispId(1610809350)]
    void set_ParameterValue(
      [In] short i, 
      [MarshalAs(UnmanagedType.Struct), In] object __MIDL_0052);
    [DispId(1610809350)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_ParameterValue(
      [In] short i);
    [DispId(1610809351)]
    string FullyFormedSQL { [DispId(1610809351)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    /// <summary>
    /// The raw field data returns as a VARIANT, and the buffer size goes to the COM side as given.
    /// </summary>
    [DispId(1610809352)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object getLongBinaryFieldRawWithSize(
      [In] short iFldIndex, 
      [In] int lBufferSize);
  }

  [ComImport]
  [Guid("B2E87019-2B0E-11D2-BCB3-00E0290E133D")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
  public interface IBBDeletionRule
  {
    [DispId(1610809344)]
    int Count();
    [DispId(1610809345)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string Description(
      [In] int lRuleNumber);
    [DispId(1610809346)]
    bool Valid(
      [In] int lRuleNumber);
  }

  [ComImport]
  [ComConversionLoss]
  [Guid("26593CF6-C916-4000-A3D4-F93AB1B28984")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
  public interface IBBDirectDebitFileRecoverer
  {
    /// <summary>
    /// These properties expose only their put accessors, each taking the value as a ref BSTR.
    /// </summary>
    [DispId(1610809345)]
    void set_UserName(
      [MarshalAs(UnmanagedType.BStr), In, Out] ref string value);

    [DispId(1610809346)]
    void set_Password(
      [MarshalAs(UnmanagedType.BStr), In, Out] ref string value);

    [DispId(1610809348)]
    void set_FileProcessId(
      [MarshalAs(UnmanagedType.BStr), In] ref string value);

    [DispId(1610809350)]
    bool GetAnswerFile();
    /// <summary>
    /// The collection pointer is passed in and copied back, so the callee may hand back a different
    /// collection object through the same variable.
    /// </summary>
    [DispId(1610809351)]
    bool FetchReturnCodes(
      [MarshalAs(UnmanagedType.Interface), In, Out] ref IBBStandardCollection colReturnCodes);
  }
}
