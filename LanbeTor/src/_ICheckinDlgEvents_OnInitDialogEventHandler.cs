/*
 * Handler type matching OnInitDialog of _ICheckinDlgEvents, taking an IDispatch argument; it is
 * hidden from COM.
 */
namespace LanbeTor
{
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICheckinDlgEvents_OnInitDialogEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pMyInterface);
}
