/*
 * Declares the COM interface for a constituent form. The form is initialised with a session
 * context, given a constituent object, shown with OK and Cancel, and closed down.
 */
namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("07CC5017-4D15-11D4-80B5-00B0D0119B1C")]
  [TypeIdentifier]
  [ComImport]
  public interface _CConstituentForm
  {
    /// <summary>
    /// ConstituentObject is declared as two accessor methods that share one DispId, not as a C#
    /// property, so callers invoke get_ConstituentObject and set_ConstituentObject directly.
    /// </summary>
    [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    IBBDataObject get_ConstituentObject();
    /// <summary>
    /// The setter takes its value by reference, so the COM side may change the caller's variable.
    /// </summary>
    [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    void set_ConstituentObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_2568);
    [DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall)]
    void CloseDown();
    [DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall)]
    void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
    /// <summary>
    /// oFormToCenterOn is optional and passed by reference as an IDispatch. The bool result comes
    /// back from the COM method.
    /// </summary>
    [DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)]
    bool ShowFormOKCancel([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
  }
}
