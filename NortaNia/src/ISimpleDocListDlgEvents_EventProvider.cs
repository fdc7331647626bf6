/*
 * Defines a COM event sink helper for _ISimpleDocListDlgEvents that carries only a connection
 * cookie, and an event provider that holds the source object as an IConnectionPointContainer. The
 * provider's Init looks up one connection point by a fixed interface GUID and starts an empty
 * helper list.
 */
#pragma warning disable 1591

namespace NortaNia
{
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ISimpleDocListDlgEvents_SinkHelper : global::NortaNia._ISimpleDocListDlgEvents
    {
        
        /// <summary>
        /// Connection cookie that Advise hands back and Unadvise takes to identify this sink; it is
        /// 0 until it is assigned.
        /// </summary>
        public int m_dwCookie;
        
        internal _ISimpleDocListDlgEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    
    internal sealed class _ISimpleDocListDlgEvents_EventProvider : global::NortaNia._ISimpleDocListDlgEvents_Event, global::System.IDisposable
    {
        
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// FindConnectionPoint is called with the GUID built from the 16 bytes below, and Init then
        /// replaces the helper list with an empty one.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = default(global::System.Runtime.InteropServices.ComTypes.IConnectionPoint);
            global::System.Guid tmp_guid;
            tmp_guid = new global::System.Guid(new byte[16] { 217, 97, 111, 115, 234, 212, 107, 76, 137, 59, 164, 103, 71, 135, 87, 98 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object lacks IConnectionPointContainer; a
        /// null argument is stored as is.
        /// </summary>
        public _ISimpleDocListDlgEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }
        
        public void Dispose()
        {
            global::System.GC.SuppressFinalize(this);
        }
    }
}
