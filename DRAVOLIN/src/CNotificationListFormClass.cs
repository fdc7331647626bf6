/*
 * Wraps a creatable native COM form class with no event interface, forwarding each extern call to
 * the native object. The form holds a late-bound Remindees object, takes its session context
 * through Init, and is shown with ShowForm and released with CloseDown. It also implements
 * IObjectSafety for host safety settings.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
namespace DRAVOLIN
{
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(2)]
  [Guid("913CC889-57B3-4654-8A2F-EEB31B7157C4")]
  [ComImport]
  public class CNotificationListFormClass : _CNotificationListForm, CNotificationListForm, IObjectSafety
  {
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(1)]
    [DispId(1610743808)]
    public virtual extern void Missing7();

    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743809)]
    public virtual extern void Missing8();

    [DispId(1610743810)]
    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing9();

    /// <summary>
    /// Both Remindees accessors marshal the value as IDispatch, so any automation object can be
    /// assigned and its type is not checked on the managed side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [DispId(1745027074)]
    [SpecialName]
    public virtual extern object get_Remindees();

    [SpecialName]
    [DispId(1745027074)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_Remindees([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_1611);

    [DispId(1610809347)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CloseDown();

    [DispId(1610809348)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

    /// <summary>
    /// This ShowForm has no OK/Cancel or view-only flags; the centering form is optional and passed
    /// by ref as an IDispatch.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809349)]
    public virtual extern void ShowForm([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

    /// <summary>
    /// Without a DispId these are called through the IObjectSafety vtable.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
  }
}
