/*
 * Declares the COM interface of a form that managed code sets up with a session context, shows and
 * closes down, and that exposes two data-object properties through explicit get and set accessor
 * methods. Three restricted slots come first to hold the vtable offsets of the accessors that
 * follow.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN;

[ComImport]
[Guid("8396E94A-4D15-11D4-80B5-00B0D0119B1C")]
[TypeLibType((short)4304)]
public interface _CUtilityApplyToPledgeForm
{
    [DispId(1610743808)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    void Missing7();

    [DispId(1610743809)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(1)]
    void Missing8();

    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743810)]
    void Missing9();

    /// <summary>
    /// Each get and set pair shares one DispId, as the two halves of a COM property do, and
    /// SpecialName marks them as accessors; this setter takes its value by reference as IDispatch
    /// while the getter returns IBBDataObject.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(1745027074)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IBBDataObject get_AdjustmentServer();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(1745027074)]
    void set_AdjustmentServer([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_4008);

    [DispId(1745027073)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    IBBDataObject get_AdjustmentObject();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(1745027073)]
    void set_AdjustmentObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4010);

    [DispId(1610809347)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void CloseDown();

    [DispId(1610809348)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

    /// <summary>
    /// bModal defaults to false when omitted, and oFormToCenterOn may be left out because C# allows
    /// omitting ref arguments on ComImport interfaces.
    /// </summary>
    [DispId(1610809349)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ShowForm([Optional][DefaultParameterValue(false)][In] bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
}
