/*
 * Declares the COM interface of a form object that managed code initializes with a session context
 * and an agency id, then shows and closes down. Three restricted leading slots hold the vtable
 * positions ahead of CloseDown.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN;

[Guid("EF326BFF-D3E9-4D20-87B2-B1FCE98074BE")]
[ComImport]
[TypeLibType((short)4304)]
public interface _CUWAgencySummaryForm
{
    [TypeLibFunc(1)]
    [DispId(1610743808)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing7();

    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743809)]
    void Missing8();

    [TypeLibFunc(1)]
    [DispId(1610743810)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing9();

    [DispId(1610809344)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void CloseDown();

    [DispId(1610809345)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [In] int lAgencyID);

    /// <summary>
    /// Both parameters may be omitted; C# permits leaving out the ref argument only because the
    /// interface is ComImport, and oFormToCenterOn travels as IDispatch in both directions.
    /// </summary>
    [DispId(1610809346)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ShowForm([In][Optional] bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
}
