/*
 * Wraps a creatable native COM form class that raises events through the __CNotepadForm source
 * interface, forwarding every extern call to the native object. A caller hands a session context
 * to Init, can assign the NotepadObjects and ParentSaveCallback interfaces, and shows and releases
 * the form with ShowForm and CloseDown. The IObjectSafety pair lets a host query and set safety
 * options.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
namespace DRAVOLIN
{
  /// <summary>
  /// TypeLibType flag 2 marks the class creatable; ComSourceInterfaces names the event interface,
  /// and the double null ends that list.
  /// </summary>
  [TypeLibType(2)]
  [Guid("7F216E23-AFE9-11D2-BD06-00E0290E1347")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces("DRAVOLIN.__CNotepadForm\0\0")]
  [ComImport]
  public class CNotepadFormClass : _CNotepadForm, CNotepadForm, IObjectSafety, IBBSaveNewDelSecurity, IBBParentSaveClient
  {
    /// <summary>
    /// These restricted PreserveSig members take and return nothing, so a failing HRESULT from them
    /// is not raised.
    /// </summary>
    [TypeLibFunc(1)]
    [DispId(1610743808)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing7();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743809)]
    [TypeLibFunc(1)]
    public virtual extern void Missing8();

    [TypeLibFunc(1)]
    [DispId(1610743810)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing9();

    /// <summary>
    /// The getter and setter share DispId 1745027073, which is what makes them one COM property;
    /// the setter takes its interface by ref as In/Out.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1745027073)]
    public virtual extern IBBNotepadsAPI get_NotepadObjects();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(1745027073)]
    public virtual extern void set_NotepadObjects([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBNotepadsAPI __MIDL_4622);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809349)]
    public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809350)]
    public virtual extern void CloseDown();

    /// <summary>
    /// oFormToCenterOn goes by ref as an IDispatch, oMoveServer is optional, and bOKCancel and
    /// bViewOnly are false when omitted.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809351)]
    public virtual extern void ShowForm([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In][Out][Optional][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer, [In] bool bOKCancel = false, [In] bool bViewOnly = false);

    /// <summary>
    /// The IObjectSafety pair carries no DispId, so it is reached through that interface's vtable
    /// rather than by dispatch.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);

    /// <summary>
    /// ParentSaveCallback has no DispId; its setter takes the callback interface by ref as In/Out.
    /// </summary>
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_ParentSaveCallback([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBParentSaveCallback __MIDL_1276);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [SpecialName]
    public virtual extern IBBParentSaveCallback get_ParentSaveCallback();
  }
}
