/*
 * Declares managed wrappers for two COM classes, each tied to a class id by its Guid attribute.
 * Creating either class with new makes the COM object, and every extern InternalCall member
 * forwards its call to that object instead of running managed code. The first class exposes a data
 * object property plus Init, ShowForm and CloseDown. The second adds code-table lookup and entry
 * adding, and carries a second set of form members for IBBUIForm. Nothing here enforces an order
 * between Init, ShowForm and CloseDown, since each call goes straight through to the COM object.
 */
namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// ClassInterfaceType.None means no class interface is generated, so late-bound callers reach
  /// these members only through the interfaces listed on the class.
  /// </summary>
  [Guid("8396E8E5-4D15-11D4-80B5-00B0D0119B1C")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class CTaxClaimSummaryFormClass : _CTaxClaimSummaryForm, CTaxClaimSummaryForm, IObjectSafety
  {
    /// <summary>
    /// FRestricted hides the Reserved members from scripting and macro languages that read the type
    /// library, and PreserveSig keeps the native signature as declared.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [PreserveSig]
    [DispId(1610743808)]
    public virtual extern void Reserved7();
    
    [PreserveSig]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743809)]
    public virtual extern void Reserved8();
    
    [DispId(1610743810)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [PreserveSig]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Reserved9();
    
    /// <summary>
    /// The getter and setter share one DispId, so late-bound callers see a single GiftObject
    /// property. The setter passes the object by ref in both directions.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(1745027072)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IBBDataObject get_GiftObject();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(1745027072)]
    public virtual extern void set_GiftObject([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oGiftObject);
    
    [DispId(1610809345)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809346)]
    public virtual extern void CloseDown();
    
    /// <summary>
    /// bModal defaults to false, and oFormToCenterOn may be omitted. It is marshalled as IDispatch,
    /// so any automation object can be passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809347)]
    public virtual extern void ShowForm([In] [DefaultParameterValue(false)] [Optional] bool bModal, [In] [Out] [MarshalAs(UnmanagedType.IDispatch)] [Optional] ref object oFormToCenterOn);
    
    /// <summary>
    /// The IObjectSafety members carry no DispId and are reached through that interface's own
    /// slots.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
  }
  
  /// <summary>
  /// Same wrapper pattern as above, with IBBUIForm also implemented, which is why Init, ShowForm
  /// and CloseDown appear twice with different signatures.
  /// </summary>
  [Guid("7F216E31-AFE9-11D2-BD06-00E0290E1347")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class CTableLookupHandlerClass : _CTableLookupHandler, CTableLookupHandler, IObjectSafety, IBBUIForm
  {
    /// <summary>
    /// Reserved7 through Reserved12 are all restricted, so scripting clients do not see them.
    /// </summary>
    [DispId(1610743808)]
    [PreserveSig]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Reserved7();
    
    [DispId(1610743809)]
    [PreserveSig]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Reserved8();
    
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743810)]
    public virtual extern void Reserved9();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [PreserveSig]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743811)]
    public virtual extern void Reserved10();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [PreserveSig]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743812)]
    public virtual extern void Reserved11();
    
    [DispId(1610743813)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [PreserveSig]
    public virtual extern void Reserved12();
    
    /// <summary>
    /// This Init takes an optional code-table server as IDispatch. The overload declared further
    /// down takes only the session context.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809364)]
    public virtual extern void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oCodeTableServer);
    
    [DispId(1610809365)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CloseDown();
    
    /// <summary>
    /// lCodeTableID picks the table from ECodeTableNumbers, and lFindItemData defaults to 0 when
    /// omitted.
    /// </summary>
    [DispId(1610809371)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ShowForm([In] ECodeTableNumbers lCodeTableID, [In] [DefaultParameterValue(0)] [Optional] int lFindItemData, [In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    
    /// <summary>
    /// The description strings are marshalled as BSTR in both directions, default to empty, and may
    /// be changed by the call. lCodeTableID defaults to 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809381)]
    public virtual extern bool AddEntry([In] bool bAddOnTheFly, [In] [Optional] [DefaultParameterValue(0)] int lCodeTableID, [In] [Out] [MarshalAs(UnmanagedType.BStr)] [Optional] [DefaultParameterValue("")] ref string sShortDescription, [In] [Out] [MarshalAs(UnmanagedType.BStr)] [Optional] [DefaultParameterValue("")] ref string sLongDescription, [In] [Out] [MarshalAs(UnmanagedType.IDispatch)] [Optional] ref object oForm);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IBBDataObject get_DataObject();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void set_DataObject([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oDataObject);
    
    /// <summary>
    /// This is an explicit implementation, so it is reached only through an IBBUIForm reference.
    /// Calling CloseDown on a class-typed variable goes to the DispId version above.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IBBUIForm.CloseDown();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
    
    /// <summary>
    /// This ShowForm overload comes from IBBUIForm and adds bDoNotCloseDataObject and an optional
    /// move server to the modal and centering arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ShowForm([In] [DefaultParameterValue(false)] [Optional] bool bModal, [In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] [Optional] bool bDoNotCloseDataObject, [In] [Out] [Optional] [MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool ShowFormOKCancel([In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool ShowFormDeleteOnly([In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
  }
}
