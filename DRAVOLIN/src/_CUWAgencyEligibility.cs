/*
 * Declares a COM-imported interface for an agency eligibility object whose members are fifteen
 * parameterless void slots, each restricted in the type library and marked PreserveSig so no
 * failing HRESULT becomes an exception. The slots fill vtable positions in declaration order,
 * which is what lets managed code cast the native object to this interface without misaligning any
 * call.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN;

/// <summary>
/// The Guid is the interface identifier passed to QueryInterface; changing it makes the cast from
/// the COM object fail.
/// </summary>
[ComImport]
[Guid("088FF819-4799-42B3-B446-52CB3C3C210B")]
[TypeLibType((short)4304)]
public interface _CUWAgencyEligibility
{
    /// <summary>
    /// Slots bind by vtable position, so their order and number must match the native interface
    /// exactly; an inserted or dropped slot moves every later one.
    /// </summary>
    [TypeLibFunc(1)]
    [DispId(1610743808)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing7();

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743809)]
    [TypeLibFunc(1)]
    void Missing8();

    [DispId(1610743810)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    void Missing9();

    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743811)]
    void Missing10();

    [TypeLibFunc(1)]
    [DispId(1610743812)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing11();

    [DispId(1610743813)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    void Missing12();

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743814)]
    [TypeLibFunc(1)]
    void Missing13();

    [DispId(1610743815)]
    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing14();

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    [DispId(1610743816)]
    void Missing15();

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    [DispId(1610743817)]
    void Missing16();

    [DispId(1610743818)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    void Missing17();

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    [DispId(1610743819)]
    void Missing18();

    [TypeLibFunc(1)]
    [DispId(1610743820)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing19();

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    [DispId(1610743821)]
    void Missing20();

    /// <summary>
    /// Final slot; its DispId ends the consecutive run that starts at the first slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743822)]
    [TypeLibFunc(1)]
    void Missing21();
}
