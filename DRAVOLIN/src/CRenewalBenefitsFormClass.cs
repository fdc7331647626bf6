/*
 * Wraps a creatable COM form with the same shape as the reminders-sent form: Init with a session
 * context, a GiftObject property, ShowForm, CloseDown and IObjectSafety. Each member is an extern
 * InternalCall forwarded to the COM object, which holds all form state. The declarations enforce
 * no call order.
 */
namespace DRAVOLIN;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport]
[Guid("8396E937-4D15-11D4-80B5-00B0D0119B1C")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class CRenewalBenefitsFormClass : _CRenewalBenefitsForm, CRenewalBenefitsForm, IObjectSafety
{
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

  /// <summary>
  /// The getter and setter share DispId 1745027072, matching a COM property get and put. The
  /// setter's in-out reference lets the COM side replace the caller's variable.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  [SpecialName]
  [DispId(1745027072)]
  public virtual extern IBBDataObject get_GiftObject();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027072)]
  public virtual extern void set_GiftObject(
    [In] [MarshalAs(UnmanagedType.Interface)] [Out] ref IBBDataObject __MIDL_3995);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809346)]
  public virtual extern void CloseDown();

  [DispId(1610809347)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

  /// <summary>
  /// This ShowForm takes an extra bViewOnly flag. Both bViewOnly and bModal default to false when
  /// omitted, and oFormToCenterOn goes by reference as an IDispatch.
  /// </summary>
  [DispId(1610809348)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void ShowForm(
    [Optional] [DefaultParameterValue(false)] [In] bool bModal,
    [Optional] [MarshalAs(UnmanagedType.IDispatch)] [In] [Out] ref object oFormToCenterOn,
    [In] bool bViewOnly = false);

  /// <summary>
  /// These are the IObjectSafety methods that hosts call to check and set scripting safety.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void GetInterfaceSafetyOptions(
    [In] int riid,
    [In] ref int pdwSupportedOptions,
    [In] ref int pdwEnabledOptions);

  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
}
