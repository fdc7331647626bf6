/*
 * Declares a COM form interface with Init taking a session context, ShowForm and CloseDown; none
 * uses PreserveSig, so a failing HRESULT from any of them is raised as an exception.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN;

[TypeLibType((short)4304)]
[Guid("E39B11FF-F552-4AE2-85B1-BC6A7DB80C53")]
[ComImport]
public interface _CUWBatchHeaderForm
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809346)]
    void CloseDown();

    [DispId(1610809347)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

    [DispId(1610809348)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ShowForm([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
}
