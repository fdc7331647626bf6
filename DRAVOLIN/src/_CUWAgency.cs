/*
 * Declares a COM-imported interface whose members are all parameterless void slots, so managed
 * code can hold a typed reference to the native object but has no operation with arguments or
 * results to call through it. Each slot is restricted in the type library and marked PreserveSig,
 * so the runtime never turns a failing HRESULT from it into an exception. The members exist to
 * occupy vtable positions, which a ComImport interface assigns in declaration order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN;

/// <summary>
/// The Guid must equal the interface identifier the COM server answers in QueryInterface; with any
/// other value, casting the native object to this interface throws InvalidCastException.
/// </summary>
[ComImport]
[TypeLibType((short)4304)]
[Guid("36FEF702-EA25-4FF3-8CE7-F909388CCF54")]
public interface _CUWAgency
{
    /// <summary>
    /// Slots are bound by position, not by name: deleting, inserting or reordering any of them
    /// shifts the vtable offset of every later member, so a call would land on the wrong native
    /// method.
    /// </summary>
    [DispId(1610743808)]
    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing7();

    [TypeLibFunc(1)]
    [DispId(1610743809)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing8();

    [DispId(1610743810)]
    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing9();

    [TypeLibFunc(1)]
    [DispId(1610743811)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing10();

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    [DispId(1610743812)]
    void Missing11();

    [DispId(1610743813)]
    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing12();

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    [DispId(1610743814)]
    void Missing13();

    [DispId(1610743815)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    void Missing14();

    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743816)]
    void Missing15();

    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743817)]
    void Missing16();

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743818)]
    [TypeLibFunc(1)]
    void Missing17();

    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743819)]
    void Missing18();

    /// <summary>
    /// Late-bound callers resolve members by the DispId attribute, so each id must stay distinct
    /// within this interface.
    /// </summary>
    [TypeLibFunc(1)]
    [DispId(1610743820)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing19();

    [TypeLibFunc(1)]
    [DispId(1610743821)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing20();

    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743822)]
    void Missing21();

    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743823)]
    void Missing22();

    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743824)]
    void Missing23();

    [DispId(1610743825)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    void Missing24();

    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743826)]
    void Missing25();

    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743827)]
    void Missing26();

    [TypeLibFunc(1)]
    [DispId(1610743828)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing27();

    [DispId(1610743829)]
    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing28();

    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743830)]
    void Missing29();

    /// <summary>
    /// Last slot; its DispId closes a run of 24 consecutive ids that starts at the first slot.
    /// </summary>
    [TypeLibFunc(1)]
    [DispId(1610743831)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing30();
}
