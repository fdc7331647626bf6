/*
 * A dual COM interface consisting of twelve void, argument-free methods, each marked restricted.
 * The interop layer sends each call straight to the vtable slot at the same position on the COM
 * object, with no managed code in between. Because position is taken from the order of
 * declaration, moving, adding or deleting a member changes which native slot every later member
 * calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN;

/// <summary>
/// TypeLibType 4304 is the sum of FDispatchable (4096), FNonExtensible (128), FDual (64) and
/// FHidden (16). The interface can therefore be bound late or by vtable and is not shown in
/// type-library browsers.
/// </summary>
[ComImport]
[TypeLibType((short)4304)]
[Guid("4E45A854-4B9C-11D4-80B5-00B0D0119B1C")]
public interface _CGiftProposalCore
{
    /// <summary>
    /// TypeLibFunc 1 marks the method restricted. Since it is PreserveSig and declared void, a
    /// failing HRESULT from the slot never reaches the caller as an exception.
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

    [DispId(1610743812)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    [TypeLibFunc((short)1)]
    void Missing11();

    [TypeLibFunc((short)1)]
    [DispId(1610743813)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing12();

    [DispId(1610743814)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    [TypeLibFunc((short)1)]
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

    [DispId(1610743817)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    [TypeLibFunc((short)1)]
    void Missing16();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610743818)]
    [PreserveSig]
    [TypeLibFunc((short)1)]
    void Missing17();

    /// <summary>
    /// This is the closing slot, with DispId 1610743819 (0x6002000B). The twelve methods take
    /// consecutive IDs starting at 0x60020000.
    /// </summary>
    [PreserveSig]
    [TypeLibFunc((short)1)]
    [DispId(1610743819)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Missing18();
}
