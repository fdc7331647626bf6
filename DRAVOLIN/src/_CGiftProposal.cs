/*
 * A dual COM interface whose only members are twelve restricted, parameterless void methods. No
 * member has a managed body: each call is forwarded by the interop layer to the COM object's
 * vtable slot of the same position. Slot position is fixed by the order of declaration, so any
 * change to that order sends calls to the wrong native entries.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN;

/// <summary>
/// The value 4304 combines FDispatchable, FNonExtensible, FDual and FHidden (4096 + 128 + 64 + 16).
/// The interface supports both IDispatch and direct vtable calls and stays hidden in type-library
/// browsers.
/// </summary>
[TypeLibType((short)4304)]
[ComImport]
[Guid("EFE452C9-4B9B-11D4-80B5-00B0D0119B1C")]
public interface _CGiftProposal
{
    /// <summary>
    /// Each method here is FRestricted (TypeLibFunc 1) and PreserveSig with a void return, so
    /// whatever HRESULT the slot returns is dropped and no COMException is raised.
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

    [PreserveSig]
    [TypeLibFunc((short)1)]
    [DispId(1610743817)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Missing16();

    [TypeLibFunc((short)1)]
    [DispId(1610743818)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing17();

    /// <summary>
    /// This is the final slot. The dispatch IDs run one per method from 1610743808 (0x60020000) up
    /// to this one, 1610743819 (0x6002000B).
    /// </summary>
    [DispId(1610743819)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    [TypeLibFunc((short)1)]
    void Missing18();
}
