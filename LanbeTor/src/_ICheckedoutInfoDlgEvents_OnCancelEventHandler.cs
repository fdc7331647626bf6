/*
 * Handler type whose signature matches OnCancel of _ICheckedoutInfoDlgEvents; it is hidden from
 * COM.
 */
namespace LanbeTor
{
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICheckedoutInfoDlgEvents_OnCancelEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pMyInterface);
}
