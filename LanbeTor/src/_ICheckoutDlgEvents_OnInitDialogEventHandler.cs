/*
 * Handler type matching OnInitDialog of _ICheckoutDlgEvents, with an IDispatch argument; it is not
 * visible to COM.
 */
namespace LanbeTor
{
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICheckoutDlgEvents_OnInitDialogEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pMyInterface);
}
