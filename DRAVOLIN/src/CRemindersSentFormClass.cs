/*
 * Wraps a creatable COM form that takes a session context, exposes a GiftObject property, and
 * shows and closes itself. Each member is an extern InternalCall forwarded to the COM object,
 * which keeps all form state. Nothing here enforces calling Init before ShowForm or CloseDown
 * afterward. IObjectSafety lets hosts query and set its safety options.
 */
namespace DRAVOLIN;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
[Guid("BF6A2A36-C695-11D2-BD1C-00E0290E1347")]
public class CRemindersSentFormClass : _CRemindersSentForm, CRemindersSentForm, IObjectSafety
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
  /// The getter and setter share one DispId, as a COM property get and put do. The setter takes the
  /// object by in-out reference, so the caller's variable may be replaced on return.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [return: MarshalAs(UnmanagedType.Interface)]
  [DispId(1745027072)]
  public virtual extern IBBDataObject get_GiftObject();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027072)]
  public virtual extern void set_GiftObject(
    [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3891);

  [DispId(1610809345)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void CloseDown();

  [DispId(1610809346)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

  /// <summary>
  /// Omitting bModal passes false. oFormToCenterOn is marshaled as an IDispatch by reference, so
  /// the COM side may replace the caller's object.
  /// </summary>
  [DispId(1610809347)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void ShowForm(
    [Optional] [DefaultParameterValue(false)] [In] bool bModal,
    [Optional] [MarshalAs(UnmanagedType.IDispatch)] [In] [Out] ref object oFormToCenterOn);

  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void GetInterfaceSafetyOptions(
    [In] int riid,
    [In] ref int pdwSupportedOptions,
    [In] ref int pdwEnabledOptions);

  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
}
