/*
 * Defines a COM sink helper for _IPickTwoDatesDlgEvents whose only state is a connection cookie,
 * and a provider wrapping the event source as an IConnectionPointContainer. The provider's Init
 * finds the connection point for a fixed interface GUID on that container and starts a new, empty
 * helper list.
 */
#pragma warning disable 1591

namespace NortaNia
{
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IPickTwoDatesDlgEvents_SinkHelper : global::NortaNia._IPickTwoDatesDlgEvents
    {
        
        /// <summary>
        /// Cookie identifying a connection, as returned by Advise and expected by Unadvise; 0 until
        /// assigned.
        /// </summary>
        public int m_dwCookie;
        
        internal _IPickTwoDatesDlgEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    
    internal sealed class _IPickTwoDatesDlgEvents_EventProvider : global::NortaNia._IPickTwoDatesDlgEvents_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// FindConnectionPoint is called with the GUID from the 16 bytes below, and Init then swaps
        /// in an empty helper list.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = default(global::System.Runtime.InteropServices.ComTypes.IConnectionPoint);
            global::System.Guid tmp_guid;
            tmp_guid = new global::System.Guid(new byte[16] { 38, 96, 231, 38, 154, 62, 202, 67, 131, 120, 14, 16, 45, 135, 166, 75 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// An object without IConnectionPointContainer makes this cast throw InvalidCastException;
        /// a null reference is stored unchanged.
        /// </summary>
        public _IPickTwoDatesDlgEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }
        
        public void Dispose()
        {
            global::System.GC.SuppressFinalize(this);
        }
    }
}
