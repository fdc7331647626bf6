/*
 * Declares a COM-imported class whose methods have no managed body: each is marked InternalCall
 * with a runtime code type, so the CLR forwards every call to the COM object created from the
 * class GUID. The class declares no fields, so any state set through it lives in that COM object,
 * including the five collections written and read back through the matching get_ and set_ pairs.
 * ClassInterfaceType.None means no class interface is generated, so callers reach members through
 * the implemented interfaces or this class directly.
 */
namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Because of ComImport and this Guid, constructing the class with new makes the runtime create
  /// the COM object by this CLSID rather than run managed code.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None), Guid("EFE45269-4B9B-11D4-80B5-00B0D0119B1C")]
  [ComImport]
  public class CGiftsFilterClass : _CGiftsFilter, CGiftsFilter, IGiftsFilter2
  {
    /// <summary>
    /// A getter and setter share DispId 0x6803000E, and SpecialName marks both as accessors, so
    /// late-bound callers see one property; both halves must keep the same id.
    /// </summary>
    [DispId(0x6803000E), SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IBBStandardCollection get_GiftTypes();
    /// <summary>
    /// The collection is passed by ref with In and Out, so the reference is marshalled back after
    /// the call and the caller's variable may point at a different object afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000E), SpecialName]
    public virtual extern void set_GiftTypes([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_3677);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000D)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IBBStandardCollection get_FundIDs();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000D), SpecialName]
    public virtual extern void set_FundIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_3679);
    [SpecialName, DispId(0x6803000C)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IBBStandardCollection get_CampaignIDs();
    [DispId(0x6803000C), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void set_CampaignIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_3681);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000B), SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IBBStandardCollection get_GiftIDs();
    [DispId(0x6803000B), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void set_GiftIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_3683);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000A)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IBBStandardCollection get_AppealIDs();
    [DispId(0x6803000A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
    public virtual extern void set_AppealIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_3685);
    /// <summary>
    /// TypeLibFunc 0x40 is the hidden flag, so this member and the next four are left out of member
    /// lists in type browsers but remain callable.
    /// </summary>
    [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool OptimizeAmountFunction();
    [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string AmountFunction();
    /// <summary>
    /// Both field names go in as BSTRs, and the BSTR returned is converted to a managed string by
    /// the marshaler.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
    public virtual extern string WhereClause([In, MarshalAs(UnmanagedType.BStr)] string sAmountField, [In, MarshalAs(UnmanagedType.BStr)] string sConstitIDField);
    [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool OptimizeCGView();
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
    public virtual extern string ConstitGiftViewName();
    /// <summary>
    /// lValue2 defaults to 0, so a caller supplying one value can omit it and the COM method
    /// receives 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void ApplyNumMissedPaymentsFilter([In] DateTime dteAsOf, [In] bbFilterOperators lFilterOperator, [In] int lValue1, [In] int lValue2 = 0);
    /// <summary>
    /// Both amounts marshal as OLE CURRENCY, a 64-bit integer scaled by 10,000, so they keep at
    /// most four decimal places and must fit that range; curValue2 defaults to 0 as lValue2 does
    /// above.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void ApplyVarianceFilter([In] bbFilterOperators lFilterOperator, [In, MarshalAs(UnmanagedType.Currency)] decimal curValue1, [In, MarshalAs(UnmanagedType.Currency)] decimal curValue2 = 0M);
  }
}
