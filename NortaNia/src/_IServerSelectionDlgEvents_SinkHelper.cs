/*
 * Receives COM calls through _IServerSelectionDlgEvents and forwards each of its three methods'
 * arguments to the matching delegate field. A call whose field is null does nothing. The cookie
 * field holds the identifier that Advise returns for this sink's connection.
 */
#pragma warning disable 1591

namespace NortaNia
{
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IServerSelectionDlgEvents_SinkHelper : global::NortaNia._IServerSelectionDlgEvents
    {
        public global::NortaNia._IServerSelectionDlgEvents_OnOKEventHandler m_OnOKDelegate;
        
        public global::NortaNia._IServerSelectionDlgEvents_OnCancelEventHandler m_OnCancelDelegate;
        
        public global::NortaNia._IServerSelectionDlgEvents_OnInitDialogEventHandler m_OnInitDialogDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// Runs the OnOK delegate only if one was assigned, so an instance made for another event
        /// ignores this call.
        /// </summary>
        public void OnOK(object Dlg)
        {
            if (m_OnOKDelegate != null)
                m_OnOKDelegate(Dlg);
        }
        
        public void OnCancel(object Dlg)
        {
            if (m_OnCancelDelegate != null)
                m_OnCancelDelegate(Dlg);
        }
        
        public void OnInitDialog(object pWnd)
        {
            if (m_OnInitDialogDelegate != null)
                m_OnInitDialogDelegate(pWnd);
        }
        
        /// <summary>
        /// With every field cleared, an instance forwards nothing until a delegate is assigned.
        /// </summary>
        internal _IServerSelectionDlgEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnOKDelegate = null;
            m_OnCancelDelegate = null;
            m_OnInitDialogDelegate = null;
        }
    }
}
