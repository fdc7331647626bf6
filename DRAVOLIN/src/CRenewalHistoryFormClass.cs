/*
 * Wraps a creatable COM form that is initialized with a session context and a renewals object,
 * then shown and closed down, with each call forwarded to the COM object. Unlike the gift forms,
 * it implements no IObjectSafety.
 */
namespace DRAVOLIN;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport]
[Guid("24D4505D-4D16-11D4-80B5-00B0D0119B1C")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class CRenewalHistoryFormClass : _CRenewalHistoryForm, CRenewalHistoryForm
{
  /// <summary>
  /// An omitted dtFilterDate passes default(DateTime) and an omitted bEditable passes false. The
  /// COM side may change the ref arguments.
  /// </summary>
  [DispId(1610809344)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Init(
    [In] [Out] [MarshalAs(UnmanagedType.Interface)] 
    ref IBBSessionContext oSession,
    [In] [Out] [MarshalAs(UnmanagedType.IDispatch)] 
    ref object oRenewals,
    [Optional] [In] DateTime dtFilterDate,
    [Optional] [DefaultParameterValue(false)] [In] [Out] ref bool bEditable);

  [DispId(1610809345)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void CloseDown();

  /// <summary>
  /// Here oFormToCenterOn is passed by value, unlike in the other forms' ShowForm.
  /// </summary>
  [DispId(1610809346)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void ShowForm(
    [Optional] [DefaultParameterValue(false)] [In] bool bModal,
    [Optional] [MarshalAs(UnmanagedType.IDispatch)] [In] object oFormToCenterOn);
}
