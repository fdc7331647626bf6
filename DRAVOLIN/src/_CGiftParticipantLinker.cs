/*
 * A dual COM interface that starts with three restricted void slots. Its callable members either
 * take a single 32-bit participant ID or take no argument. Only IsLinked returns a value. None of
 * the callable members is PreserveSig, so a failing HRESULT from any of them reaches managed code
 * as a COMException.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN;

[TypeLibType((short)4304)]
[ComImport]
[Guid("EFE452D4-4B9B-11D4-80B5-00B0D0119B1C")]
public interface _CGiftParticipantLinker
{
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

    /// <summary>
    /// lParticipantID crosses the boundary as a 32-bit signed COM long. This block's dispatch IDs
    /// start at 1610809350 (0x60030006) and have gaps, so late-bound callers must use these exact
    /// values.
    /// </summary>
    [DispId(1610809350)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void LinkAsOtherDonation([In] int lParticipantID);

    [DispId(1610809351)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void LinkAsSponsoringPledge([In] int lParticipantID);

    [DispId(1610809352)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void LinkAsRegistrationFees();

    [DispId(1610809353)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void BreakLink();

    [DispId(1610809356)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Validate();

    /// <summary>
    /// The bool return is marshaled as a COM VARIANT_BOOL retval, in which true is -1 on the native
    /// side.
    /// </summary>
    [DispId(1610809359)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    bool IsLinked();

    /// <summary>
    /// These three calls take no arguments and return nothing. The interface itself does not
    /// enforce the order they are called in; a failure shows up only as the COMException raised
    /// from the HRESULT.
    /// </summary>
    [DispId(1610809360)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void BeginTransaction();

    [DispId(1610809361)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void CommitTransaction();

    [DispId(1610809362)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void RollbackTransaction();
}
