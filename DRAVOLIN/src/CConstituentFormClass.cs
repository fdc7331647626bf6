/*
 * Wraps an external COM form that edits a constituent: it takes a session context through Init,
 * holds the data object being edited and the invalid object, shows itself through several ShowForm
 * variants, and releases itself through CloseDown. Several members appear two or three times, once
 * per interface (IBBUIForm, IBBConstituentForm), with differing parameter passing. Each is an
 * extern InternalCall stub forwarding to the same COM object, so no managed state is involved.
 * Interface-typed property setters marshal their value both in and out.
 */
namespace DRAVOLIN;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// TypeLibType 2 flags the coclass as creatable. ComImport with this Guid lets new create the COM
/// object by that class ID, and with ClassInterfaceType.None, members are reached only through the
/// implemented interfaces.
/// </summary>
[TypeLibType((short)2)]
[Guid("9CFE53A6-4BF3-11D2-BCD5-00E0290E133D")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class CConstituentFormClass : _CConstituentForm, CConstituentForm, IBBUIForm, IObjectSafety, IBBConstituentForm
{
  /// <summary>
  /// Restricted PreserveSig slots Missing7 to Missing12: a failing HRESULT from them is not turned
  /// into an exception.
  /// </summary>
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [TypeLibFunc((short)1)]
  [DispId(1610743808)]
  public virtual extern void Missing7();

  [TypeLibFunc((short)1)]
  [DispId(1610743809)]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  public virtual extern void Missing8();

  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743810)]
  [TypeLibFunc((short)1)]
  public virtual extern void Missing9();

  [DispId(1610743811)]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [TypeLibFunc((short)1)]
  public virtual extern void Missing10();

  [TypeLibFunc((short)1)]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743812)]
  public virtual extern void Missing11();

  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [TypeLibFunc((short)1)]
  [DispId(1610743813)]
  public virtual extern void Missing12();

  /// <summary>
  /// The object the form edits, typed as IBBDataObject. The get and set accessors share DispId
  /// 1745027073, forming a COM property get/put pair.
  /// </summary>
  public virtual extern IBBDataObject ConstituentObject
  {
    [DispId(1745027073)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get;
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispId(1745027073)]
    [param: In]
    [param: Out]
    [param: MarshalAs(UnmanagedType.Interface)]
    set;
  }

  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  [DispId(1610809350)]
  public virtual extern void CloseDown();

  /// <summary>
  /// Takes the session context by value. The ref overload further down, and the explicit
  /// IBBConstituentForm version, pass it by reference instead.
  /// </summary>
  [DispId(1610809351)]
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

  /// <summary>
  /// Every parameter is optional, and bModal defaults to false. oFormToCenterOn and oMoveServer are
  /// passed by reference, so the component can hand back a changed value in either.
  /// </summary>
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  [DispId(1610809353)]
  public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, MarshalAs(UnmanagedType.IDispatch), Optional] [Out] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [MarshalAs(UnmanagedType.Interface), Optional] [Out] [In] ref IBBMoveServer oMoveServer);

  /// <summary>
  /// The centering form goes by reference here too. The bool is passed back exactly as the
  /// component returns it.
  /// </summary>
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  [DispId(1610809354)]
  public virtual extern bool ShowFormOKCancel([In, MarshalAs(UnmanagedType.IDispatch), Optional] [Out] ref object oFormToCenterOn);

  public virtual extern IBBDataObject DataObject
  {
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    get;
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [param: In]
    [param: Out]
    [param: MarshalAs(UnmanagedType.Interface)]
    set;
  }

  /// <summary>
  /// Explicit IBBUIForm implementation, reachable only through an IBBUIForm reference and not
  /// through the class itself.
  /// </summary>
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  extern void IBBUIForm.CloseDown();

  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);

  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  extern void IBBUIForm.ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, MarshalAs(UnmanagedType.IDispatch), Optional] [Out] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [In, MarshalAs(UnmanagedType.Interface), Optional] [Out] ref IBBMoveServer oMoveServer);

  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  extern bool IBBUIForm.ShowFormOKCancel([In, MarshalAs(UnmanagedType.IDispatch), Optional] [Out] ref object oFormToCenterOn);

  /// <summary>
  /// A third display mode beside ShowForm and ShowFormOKCancel. It takes the same by-reference
  /// centering argument and returns the component's bool.
  /// </summary>
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  public virtual extern bool ShowFormDeleteOnly([In, MarshalAs(UnmanagedType.IDispatch), Optional] [Out] ref object oFormToCenterOn);

  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);

  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  extern void IBBConstituentForm.Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);

  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  extern void IBBConstituentForm.CloseDown();

  /// <summary>
  /// Set-only through IBBConstituentForm and typed IBBTopObject rather than IBBDataObject, so it
  /// cannot be read back through that interface.
  /// </summary>
  extern IBBTopObject IBBConstituentForm.ConstituentObject
  {
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [param: In]
    [param: Out]
    [param: MarshalAs(UnmanagedType.Interface)]
    set;
  }

  /// <summary>
  /// Readable and writable like DataObject, with the setter marshaling the interface in both
  /// directions.
  /// </summary>
  public virtual extern IBBDataObject InvalidObject
  {
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get;
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [param: Out]
    [param: In]
    [param: MarshalAs(UnmanagedType.Interface)]
    set;
  }

  /// <summary>
  /// By-value overload: oFormToCenterOn goes in only. Here bDoNotCloseDataObject has an explicit
  /// false default, unlike the ref overload above, where it has none.
  /// </summary>
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [MarshalAs(UnmanagedType.IDispatch), Optional] [In] object oFormToCenterOn, [In, Optional, DefaultParameterValue(false)] bool bDoNotCloseDataObject, [Optional] [MarshalAs(UnmanagedType.Interface)] [In] ref IBBMoveServer oMoveServer);

  /// <summary>
  /// By-value twin of the ShowFormOKCancel above: the centering form goes in only, so no
  /// replacement can come back.
  /// </summary>
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  public virtual extern bool ShowFormOKCancel([MarshalAs(UnmanagedType.IDispatch), Optional] [In] object oFormToCenterOn);
}
