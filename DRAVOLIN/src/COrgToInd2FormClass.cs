/*
 * Wraps a creatable native COM relationship form class, forwarding every extern call to the native
 * object. Callers can assign an address and salutation provider, a constituent object and a move
 * server as interface properties, then call Init with a session context, an optional form to
 * center on and a read-only flag. ShowForm and CloseDown follow, and the GoToSupported flag plus
 * the IObjectSafety pair come from the extra interfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
namespace DRAVOLIN
{
  /// <summary>
  /// ClassInterfaceType.None with TypeLibType flag 2 makes the class creatable while exposing
  /// members only through its listed interfaces.
  /// </summary>
  [Guid("CD602B06-2A62-4DEA-886C-85AB04410836")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(2)]
  [ComImport]
  public class COrgToInd2FormClass : _COrgToInd2Form, COrgToInd2Form, IObjectSafety, IBBRelationshipForm, IBBShowModalUI
  {
    /// <summary>
    /// These restricted PreserveSig members take and return nothing, so a failing HRESULT from them
    /// is not raised.
    /// </summary>
    [TypeLibFunc(1)]
    [DispId(1610743808)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing7();

    [DispId(1610743809)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(1)]
    public virtual extern void Missing8();

    [TypeLibFunc(1)]
    [DispId(1610743810)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing9();

    /// <summary>
    /// AddrSalProvider's getter and setter share DispId 1745027081; the setter takes the provider
    /// by ref as In/Out.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [SpecialName]
    [DispId(1745027081)]
    public virtual extern IBBAddrSalProvider get_AddrSalProvider();

    [DispId(1745027081)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_AddrSalProvider([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBAddrSalProvider __MIDL_2812);

    /// <summary>
    /// ConstituentObject is typed as IBBTopObject, so any object implementing that interface can be
    /// assigned.
    /// </summary>
    [DispId(1745027080)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IBBTopObject get_ConstituentObject();

    [SpecialName]
    [DispId(1745027080)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_ConstituentObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBTopObject __MIDL_2814);

    /// <summary>
    /// MoveServer's setter and getter share DispId 1745027076.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027076)]
    [SpecialName]
    public virtual extern void set_MoveServer([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer __MIDL_2821);

    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027076)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IBBMoveServer get_MoveServer();

    /// <summary>
    /// Unlike the other forms here, Init takes the session context by ref and also receives the
    /// centering form and a read-only flag that is false when omitted, which leaves ShowForm with
    /// only bOKCancel.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809356)]
    public virtual extern void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bReadOnly = false);

    /// <summary>
    /// bOKCancel is an optional by-ref bool defaulting to false; because it is In/Out, the native
    /// side can write a value back to the caller's variable.
    /// </summary>
    [DispId(1610809357)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ShowForm([In][Out][Optional][DefaultParameterValue(false)] ref bool bOKCancel);

    [DispId(1610809358)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CloseDown();

    /// <summary>
    /// Without a DispId these are called through the IObjectSafety vtable.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);

    /// <summary>
    /// GoToSupported has no DispId; its setter takes the flag by ref but marks it only In, so
    /// nothing is copied back.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void set_GoToSupported([In] ref bool __MIDL_1400);

    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool get_GoToSupported();
  }
}
