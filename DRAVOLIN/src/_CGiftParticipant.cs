/*
 * A dual COM dispatch interface made only of twelve parameterless void methods, all marked
 * restricted. None of them has a managed body: each call goes through the interop layer straight
 * to the matching slot on the COM object's vtable. The runtime binds a ComImport interface by slot
 * position, so the order of declaration decides which native slot each member reaches. Reordering,
 * removing or inserting a member therefore shifts every member after it onto a different slot.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN;

/// <summary>
/// TypeLibType 4304 is FDispatchable, FNonExtensible, FDual and FHidden added together (4096 + 128
/// + 64 + 16). The interface can be called late-bound through IDispatch or early-bound by vtable,
/// and type-library browsers hide it.
/// </summary>
[TypeLibType((short)4304)]
[ComImport]
[Guid("EFE452D1-4B9B-11D4-80B5-00B0D0119B1C")]
public interface _CGiftParticipant
{
    /// <summary>
    /// TypeLibFunc 1 is FRestricted. Because the method is PreserveSig and returns void, a failing
    /// HRESULT from this slot is discarded rather than raised as a COMException.
    /// </summary>
    [TypeLibFunc((short)1)]
    [DispId(1610743808)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing7();

    [TypeLibFunc((short)1)]
    [DispId(1610743809)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing8();

    [TypeLibFunc((short)1)]
    [DispId(1610743810)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing9();

    [TypeLibFunc((short)1)]
    [DispId(1610743811)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing10();

    [TypeLibFunc((short)1)]
    [DispId(1610743812)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing11();

    [TypeLibFunc((short)1)]
    [DispId(1610743813)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing12();

    [TypeLibFunc((short)1)]
    [DispId(1610743814)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing13();

    [TypeLibFunc((short)1)]
    [DispId(1610743815)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing14();

    [TypeLibFunc((short)1)]
    [DispId(1610743816)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing15();

    [TypeLibFunc((short)1)]
    [DispId(1610743817)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing16();

    [TypeLibFunc((short)1)]
    [DispId(1610743818)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing17();

    /// <summary>
    /// This is the last slot. The dispatch IDs in this interface rise by one per method, from
    /// 1610743808 (0x60020000) here at the first slot up to 1610743819 (0x6002000B).
    /// </summary>
    [TypeLibFunc((short)1)]
    [DispId(1610743819)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing18();
}
