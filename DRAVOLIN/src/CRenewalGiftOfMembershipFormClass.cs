/*
 * Wraps a creatable COM form declared member for member like the renewal benefits form, but with
 * its own CLSID. Init takes a session context, GiftObject is read and written as an IBBDataObject,
 * ShowForm displays the form and CloseDown ends it. Each call is forwarded as an extern
 * InternalCall to the COM object that keeps the state, and no call order is enforced here.
 */
namespace DRAVOLIN;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport]
[Guid("8396E933-4D15-11D4-80B5-00B0D0119B1C")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class CRenewalGiftOfMembershipFormClass : _CRenewalGiftOfMembershipForm, CRenewalGiftOfMembershipForm, IObjectSafety
{
  /// <summary>
  /// Missing7 to Missing9 are restricted dispatch slots, and PreserveSig means a failing HRESULT
  /// from them raises no exception.
  /// </summary>
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
  [DispId(1610743808)]
  public virtual extern void Missing7();

  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743809)]
  [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
  public virtual extern void Missing8();

  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
  [DispId(1610743810)]
  public virtual extern void Missing9();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  [SpecialName]
  [DispId(1745027072)]
  public virtual extern IBBDataObject get_GiftObject();

  /// <summary>
  /// The setter shares the getter's DispId, as a COM property put does. It is passed by in-out
  /// reference, so the caller's variable may be replaced.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027072)]
  public virtual extern void set_GiftObject(
    [In] [MarshalAs(UnmanagedType.Interface)] [Out] ref IBBDataObject __MIDL_3999);

  [DispId(1610809346)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void CloseDown();

  [DispId(1610809347)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

  /// <summary>
  /// Omitting bModal or bViewOnly passes false.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809348)]
  public virtual extern void ShowForm(
    [Optional] [DefaultParameterValue(false)] [In] bool bModal,
    [Optional] [MarshalAs(UnmanagedType.IDispatch)] [In] [Out] ref object oFormToCenterOn,
    [In] bool bViewOnly = false);

  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void GetInterfaceSafetyOptions(
    [In] int riid,
    [In] ref int pdwSupportedOptions,
    [In] ref int pdwEnabledOptions);

  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
}
