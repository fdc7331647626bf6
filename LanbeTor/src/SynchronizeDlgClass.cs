/*
 * Wraps a creatable COM dialog class whose one member here, Show, runs in the COM object. Its
 * events are sourced from _ISynchronizeDlgEvents.
 */
namespace LanbeTor
{
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("LanbeTor._ISynchronizeDlgEvents\0\0")]
    [global::System.Runtime.InteropServices.GuidAttribute("C86A9757-0499-11D3-AD2A-00C04F6803D0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SynchronizeDlgClass : ISynchronizeDlg, SynchronizeDlg, _ISynchronizeDlgEvents_Event, INRTHelp
    {
        /// <summary>
        /// Show has dispatch ID 1 and takes the parent window as an int that is passed in only.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Show([global::System.Runtime.InteropServices.InAttribute()] int ParentWindow);
    }
}
