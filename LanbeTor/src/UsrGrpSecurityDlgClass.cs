/*
 * Wraps a creatable COM dialog class whose Show method runs in the COM object. Its events come
 * from _IUsrGrpSecurityDlgEvents.
 */
namespace LanbeTor
{
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("LanbeTor._IUsrGrpSecurityDlgEvents\0\0")]
    [global::System.Runtime.InteropServices.GuidAttribute("5AECD6FA-7FE5-11D2-A6E4-0060083A942D")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class UsrGrpSecurityDlgClass : IUsrGrpSecurityDlg, UsrGrpSecurityDlg, _IUsrGrpSecurityDlgEvents_Event, INRTHelp
    {
        /// <summary>
        /// Show uses dispatch ID 1 and receives the parent window as an int that flows only into
        /// the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Show([global::System.Runtime.InteropServices.InAttribute()] int ParentWindow);
    }
}
