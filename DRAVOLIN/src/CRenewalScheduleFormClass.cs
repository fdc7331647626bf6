/*
 * Wraps a creatable COM form that is initialized with a session context and an oMemCat object,
 * then shown and closed down through extern calls forwarded to the COM object, which holds its
 * state.
 */
namespace DRAVOLIN;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport]
[Guid("24D4506B-4D16-11D4-80B5-00B0D0119B1C")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class CRenewalScheduleFormClass : _CRenewalScheduleForm, CRenewalScheduleForm
{
  /// <summary>
  /// Both arguments are in-out references, so the caller's variables may be replaced on return.
  /// </summary>
  [DispId(1610809344)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Init(
    [In] [MarshalAs(UnmanagedType.Interface)] [Out] ref IBBSessionContext oSession,
    [In] [MarshalAs(UnmanagedType.IDispatch)] [Out] ref object oMemCat);

  [DispId(1610809345)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void ShowForm(
    [Optional] [DefaultParameterValue(false)] [In] bool bModal,
    [Optional] [MarshalAs(UnmanagedType.IDispatch)] [In] [Out] ref object oFormToCenterOn);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809346)]
  public virtual extern void CloseDown();
}
