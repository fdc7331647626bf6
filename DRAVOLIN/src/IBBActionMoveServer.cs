/*
 * Declares a COM interface that holds three integer properties: RecordId, EventID and AppealID.
 * The runtime forwards each get and set to the underlying COM object under that property's DispId.
 */
namespace DRAVOLIN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("037382FD-9CC1-469D-95A7-5FEB11FEA81C"), ComImport, TypeLibType((short) 0x10c0)]
    public interface IBBActionMoveServer
    {
        /// <summary>
        /// These are ordinary C# properties rather than get_/set_ method pairs, so callers read and
        /// assign them with plain syntax and no ref variable.
        /// </summary>
        [DispId(0x60020000)]
        int RecordId { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)] [param: In] set; }
        [DispId(0x60020001)]
        int EventID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)] [param: In] set; }
        [DispId(0x60020002)]
        int AppealID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)] [param: In] set; }
    }
}
