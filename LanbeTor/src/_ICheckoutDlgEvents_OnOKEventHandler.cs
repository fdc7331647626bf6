/*
 * Handler type matching OnOK of _ICheckoutDlgEvents; it is hidden from COM.
 */
namespace LanbeTor
{
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICheckoutDlgEvents_OnOKEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pMyInterface);
}
