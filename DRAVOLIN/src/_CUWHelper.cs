/*
 * Declares a COM interface whose Init takes a session context and whose three lookups each map
 * integer inputs to an integer result computed by the native object; failing HRESULTs surface as
 * exceptions.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN;

[Guid("0C77E539-DED8-4C30-B7C1-248891A94C6F")]
[ComImport]
[TypeLibType((short)4304)]
public interface _CUWHelper
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809344)]
    void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

    [DispId(1610809345)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void CloseDown();
    /// <summary>
    /// lPledgeType crosses the boundary as the underlying integer value of the EST_PledgeTypes
    /// enum.
    /// </summary>
    [DispId(1610809346)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetPledgeCardID([In] int lEnvelopeID, [In] EST_PledgeTypes lPledgeType);

    [DispId(1610809347)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int NumCreditCards([In] int lRecordID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809348)]
    int GetCoordinatorForAccount([In] int lRecordID);
}
