/*
 * A dual COM interface with three restricted void slots first. After them come the GiftObject
 * property, a CloseDown call, an Init call that takes a session context, and a ShowForm call with
 * optional arguments. The property is exposed as a get_/set_ method pair, and the order of
 * declaration fixes each member's native slot.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN;

[TypeLibType((short)4304)]
[ComImport]
[Guid("8396E925-4D15-11D4-80B5-00B0D0119B1C")]
public interface _CGiftPrenotificationForm
{
    [DispId(1610743808)]
    [TypeLibFunc((short)1)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing7();

    [TypeLibFunc((short)1)]
    [DispId(1610743809)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing8();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    [TypeLibFunc((short)1)]
    [DispId(1610743810)]
    void Missing9();

    /// <summary>
    /// The getter and setter share DispId 1745027072 (0x68030000) because IDispatch addresses a
    /// property by a single ID and tells get from put by the invoke flag. SpecialName marks the two
    /// methods as accessors.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    [SpecialName]
    [DispId(1745027072)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    IBBDataObject get_GiftObject();

    /// <summary>
    /// The value is passed by ref as In/Out, so the callee can write a different reference back
    /// into the caller's variable.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1745027072)]
    [SpecialName]
    void set_GiftObject(
        [In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3985);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809345)]
    void CloseDown();

    [DispId(1610809346)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

    /// <summary>
    /// bModal and bViewOnly default to false. oFormToCenterOn is an optional by-ref IDispatch, so
    /// it can be left out of a COM call and the compiler passes Type.Missing in its place.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809347)]
    void ShowForm(
        [In][Optional][DefaultParameterValue(false)] bool bModal,
        [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn,
        [In] bool bViewOnly = false);
}
