using System;
using System.Runtime.InteropServices;
using System.Collections;
namespace DocumentProcessor91 
{

    [ComVisible(false), ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class _IImportEngineEvents_EventProvider : _IImportEngineEvents_Event, IDisposable
    {
        //Reference to the connection point container that raises the events
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
                m_ConnectionPointContainer;
        //List of sinks interested in the events raised
        ArrayList                   m_aEventSinkHelpers;
        //Reference to the connection point to which the client is advising i.e. this object
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


        // Init function finds a connection point with the requested IID 
        // and obtains a reference to the same for advising events.
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
            // The IID selects the events interface this provider connects to. Each provider class
            // asks for its own.
            Guid _guid = new Guid("{879d7ba5-b370-4361-9968-3c896f3a5635}");
                // If the container has no connection point for this IID, the failing HRESULT comes
                // out as a COMException. In that case neither field is assigned.
                m_ConnectionPointContainer.FindConnectionPoint( ref _guid, out ConnectionPoint );
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();

        }

        //Add new sink to the existing connection
        public void add_DocProcessed (_IImportEngineEvents_DocProcessedEventHandler d)
        {
            bool lockTaken = false;
            try
            {
                // lockTaken becomes true only once the monitor is held, so the finally block exits
                // only a lock this call really entered. Locking on this serialises all adds and
                // removes on one provider.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                //advise is not already done just added a new sink
                _IImportEngineEvents_SinkHelper sh;
                Int32 cookie;
                // The connection point is fetched lazily, on the first add and again after the
                // last remove released it. Init also creates a fresh list, so both fields are set
                // together.
                if (m_ConnectionPoint == null)
                    Init();
                sh = new _IImportEngineEvents_SinkHelper();
                cookie = 0;
                //Call advise could throw ConnectionPoint related exceptions
                //however we do not catch this exception here.
                m_ConnectionPoint.Advise(sh, out cookie);
                // The cookie is kept so that remove can Unadvise exactly this sink. Each sink is
                // advised separately and has its own cookie.
                sh.m_dwCookie = cookie;
                sh.m_DocProcessedDelegate = d;
                // The sink joins the list only after Advise succeeded. If Advise throws, the list
                // is unchanged, but a connection point that Init fetched just before stays held.
                m_aEventSinkHelpers.Add(sh);

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        //Remove existing sink from the already existing connection
        public void remove_DocProcessed (_IImportEngineEvents_DocProcessedEventHandler d)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // The list is null when no handler was ever added or when the last one was
                // removed. Removing in that state does nothing, and so does removing a handler
                // that was never added.
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    //The client is unadvising so find and remove sink from the list of sinks
                    //if there are no more sinks then release the connection point - the client does
                    //not want to receive events anymore

                    for ( int i= 0; i < nCount; ++i )
                    {
                        _IImportEngineEvents_SinkHelper sh = (_IImportEngineEvents_SinkHelper )m_aEventSinkHelpers[i];
                        // Handlers match by delegate equality, so a separately built delegate with
                        // the same target and method removes the sink. A sink whose delegate is
                        // null never matches, so a null handler that was added stays advised.
                        if ((sh.m_DocProcessedDelegate != null)&&(sh.m_DocProcessedDelegate.Equals(d)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The sink has already left the list at this point, so a failing
                            // Unadvise does not leave it there to be matched again.
                            m_ConnectionPoint.Unadvise( sh.m_dwCookie );
                            //If no more clients - release the connection point then
                            if (nCount == 1)
                            {
                                // nCount was taken before RemoveAt, so 1 here means the list is
                                // now empty. The connection point is released and both fields are
                                // cleared, so the next add runs Init again and fetches a new
                                // connection point from the container.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving the loop here is required. RemoveAt shifted the later items
                            // down and nCount is now one too high, so going on would skip an item
                            // and could index past the end. It also means only the first matching
                            // sink is removed, so a handler added twice needs two removals.
                            break;
                        }
                    }
                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }
        // Constructor of this class takes an Object
        // We query this object for IConnectionPointContainer interface 
        // and use this interface to find the connection point

        public _IImportEngineEvents_EventProvider( Object objectwithcp) 
        {
            // Get the Connection Point Container 
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer )objectwithcp;
        }

        public void Dispose() 
        {
            // Finalize is called directly here. SuppressFinalize afterwards keeps the runtime from
            // finalizing this object a second time.
            Finalize();
            GC.SuppressFinalize( this );
        }

    }

    [ComVisible(false), ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class _IOCREngineEvents_EventProvider : _IOCREngineEvents_Event, IDisposable
    {
        //Reference to the connection point container that raises the events
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
                m_ConnectionPointContainer;
        //List of sinks interested in the events raised
        ArrayList                   m_aEventSinkHelpers;
        //Reference to the connection point to which the client is advising i.e. this object
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


        // Init function finds a connection point with the requested IID 
        // and obtains a reference to the same for advising events.
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
            Guid _guid = new Guid("{81e6000c-f3bb-4e0c-bda2-a60b55b4ef37}");
                m_ConnectionPointContainer.FindConnectionPoint( ref _guid, out ConnectionPoint );
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();

        }

        //Add new sink to the existing connection
        public void add_PageCompleted (_IOCREngineEvents_PageCompletedEventHandler d)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                //advise is not already done just added a new sink
                _IOCREngineEvents_SinkHelper sh;
                Int32 cookie;
                // This is the same lazy fetch: Init runs on the first add and again after the last
                // remove released the connection point.
                if (m_ConnectionPoint == null)
                    Init();
                sh = new _IOCREngineEvents_SinkHelper();
                cookie = 0;
                //Call advise could throw ConnectionPoint related exceptions
                //however we do not catch this exception here.
                m_ConnectionPoint.Advise(sh, out cookie);
                sh.m_dwCookie = cookie;
                sh.m_PageCompletedDelegate = d;
                // The sink is listed only after Advise succeeded, and its cookie is kept for
                // Unadvise.
                m_aEventSinkHelpers.Add(sh);

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        //Remove existing sink from the already existing connection
        public void remove_PageCompleted (_IOCREngineEvents_PageCompletedEventHandler d)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    //The client is unadvising so find and remove sink from the list of sinks
                    //if there are no more sinks then release the connection point - the client does
                    //not want to receive events anymore

                    for ( int i= 0; i < nCount; ++i )
                    {
                        _IOCREngineEvents_SinkHelper sh = (_IOCREngineEvents_SinkHelper )m_aEventSinkHelpers[i];
                        // A null delegate never matches. The first equal delegate is the one
                        // removed.
                        if ((sh.m_PageCompletedDelegate != null)&&(sh.m_PageCompletedDelegate.Equals(d)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise( sh.m_dwCookie );
                            //If no more clients - release the connection point then
                            if (nCount == 1)
                            {
                                // nCount was counted before RemoveAt, so 1 means the list is now
                                // empty. The next add calls Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving here is required because RemoveAt shifted the items and
                            // nCount is stale.
                            break;
                        }
                    }
                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }
        // Constructor of this class takes an Object
        // We query this object for IConnectionPointContainer interface 
        // and use this interface to find the connection point

        public _IOCREngineEvents_EventProvider( Object objectwithcp) 
        {
            // Get the Connection Point Container 
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer )objectwithcp;
        }

        public void Dispose() 
        {
            // SuppressFinalize after the direct Finalize call keeps the runtime from finalizing
            // this object again.
            Finalize();
            GC.SuppressFinalize( this );
        }

    }

    [ComVisible(false), ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class _ITextExtractorEvents_EventProvider : _ITextExtractorEvents_Event, IDisposable
    {
        //Reference to the connection point container that raises the events
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
                m_ConnectionPointContainer;
        //List of sinks interested in the events raised
        ArrayList                   m_aEventSinkHelpers;
        //Reference to the connection point to which the client is advising i.e. this object
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


        // Init function finds a connection point with the requested IID 
        // and obtains a reference to the same for advising events.
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
            Guid _guid = new Guid("{c13e9671-2ef6-40cc-974c-3baa961c8817}");
                m_ConnectionPointContainer.FindConnectionPoint( ref _guid, out ConnectionPoint );
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();

        }

        //Add new sink to the existing connection
        public void add_PageTextExtracted (_ITextExtractorEvents_PageTextExtractedEventHandler d)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                //advise is not already done just added a new sink
                _ITextExtractorEvents_SinkHelper sh;
                Int32 cookie;
                // This is the same lazy fetch: Init runs on the first add and again after the last
                // remove.
                if (m_ConnectionPoint == null)
                    Init();
                sh = new _ITextExtractorEvents_SinkHelper();
                cookie = 0;
                //Call advise could throw ConnectionPoint related exceptions
                //however we do not catch this exception here.
                m_ConnectionPoint.Advise(sh, out cookie);
                sh.m_dwCookie = cookie;
                sh.m_PageTextExtractedDelegate = d;
                // The sink is listed only after Advise succeeded, and its cookie is kept for
                // Unadvise.
                m_aEventSinkHelpers.Add(sh);

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        //Remove existing sink from the already existing connection
        public void remove_PageTextExtracted (_ITextExtractorEvents_PageTextExtractedEventHandler d)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    //The client is unadvising so find and remove sink from the list of sinks
                    //if there are no more sinks then release the connection point - the client does
                    //not want to receive events anymore

                    for ( int i= 0; i < nCount; ++i )
                    {
                        _ITextExtractorEvents_SinkHelper sh = (_ITextExtractorEvents_SinkHelper )m_aEventSinkHelpers[i];
                        // A null delegate never matches. The first equal delegate is the one
                        // removed.
                        if ((sh.m_PageTextExtractedDelegate != null)&&(sh.m_PageTextExtractedDelegate.Equals(d)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise( sh.m_dwCookie );
                            //If no more clients - release the connection point then
                            if (nCount == 1)
                            {
                                // nCount was counted before RemoveAt, so 1 means the list is now
                                // empty. The next add calls Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving here is required because RemoveAt shifted the items and
                            // nCount is stale.
                            break;
                        }
                    }
                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }
        // Constructor of this class takes an Object
        // We query this object for IConnectionPointContainer interface 
        // and use this interface to find the connection point

        public _ITextExtractorEvents_EventProvider( Object objectwithcp) 
        {
            // Get the Connection Point Container 
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer )objectwithcp;
        }

        public void Dispose() 
        {
            // SuppressFinalize after the direct Finalize call keeps the runtime from finalizing
            // this object again.
            Finalize();
            GC.SuppressFinalize( this );
        }

    }

    [ComVisible(false), ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class _IDocumentExporterEvents_EventProvider : _IDocumentExporterEvents_Event, IDisposable
    {
        //Reference to the connection point container that raises the events
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
                m_ConnectionPointContainer;
        //List of sinks interested in the events raised
        ArrayList                   m_aEventSinkHelpers;
        //Reference to the connection point to which the client is advising i.e. this object
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


        // Init function finds a connection point with the requested IID 
        // and obtains a reference to the same for advising events.
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
            Guid _guid = new Guid("{bb51b11c-97fb-4641-8ab5-168f0971bb8c}");
                m_ConnectionPointContainer.FindConnectionPoint( ref _guid, out ConnectionPoint );
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();

        }

        //Add new sink to the existing connection
        public void add_PageExported (_IDocumentExporterEvents_PageExportedEventHandler d)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                //advise is not already done just added a new sink
                _IDocumentExporterEvents_SinkHelper sh;
                Int32 cookie;
                // Init runs only when no connection point is held. The two events of this provider
                // share whatever it fetches.
                if (m_ConnectionPoint == null)
                    Init();
                sh = new _IDocumentExporterEvents_SinkHelper();
                cookie = 0;
                //Call advise could throw ConnectionPoint related exceptions
                //however we do not catch this exception here.
                m_ConnectionPoint.Advise(sh, out cookie);
                sh.m_dwCookie = cookie;
                sh.m_PageExportedDelegate = d;
                // The sink is listed only after Advise succeeded, and its cookie is kept for
                // Unadvise.
                m_aEventSinkHelpers.Add(sh);

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        //Remove existing sink from the already existing connection
        public void remove_PageExported (_IDocumentExporterEvents_PageExportedEventHandler d)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    //The client is unadvising so find and remove sink from the list of sinks
                    //if there are no more sinks then release the connection point - the client does
                    //not want to receive events anymore

                    for ( int i= 0; i < nCount; ++i )
                    {
                        _IDocumentExporterEvents_SinkHelper sh = (_IDocumentExporterEvents_SinkHelper )m_aEventSinkHelpers[i];
                        // Sinks made by add_InvalidChecksum share this list and hold no
                        // PageExported delegate. The null check skips them, so only a PageExported
                        // sink can match.
                        if ((sh.m_PageExportedDelegate != null)&&(sh.m_PageExportedDelegate.Equals(d)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise( sh.m_dwCookie );
                            //If no more clients - release the connection point then
                            if (nCount == 1)
                            {
                                // Both events share one connection point and one list. nCount == 1
                                // therefore means the last sink of either kind has gone, and only
                                // then is the connection point released.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving here is required because RemoveAt shifted the items and
                            // nCount is stale. Only the first equal handler is removed.
                            break;
                        }
                    }
                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        //Add new sink to the existing connection
        public void add_InvalidChecksum (_IDocumentExporterEvents_InvalidChecksumEventHandler d)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                //advise is not already done just added a new sink
                _IDocumentExporterEvents_SinkHelper sh;
                Int32 cookie;
                // If a PageExported handler is already attached, the existing connection point is
                // reused and Init is skipped.
                if (m_ConnectionPoint == null)
                    Init();
                // Each handler of either event gets its own sink and its own Advise cookie on the
                // one shared connection point.
                sh = new _IDocumentExporterEvents_SinkHelper();
                cookie = 0;
                //Call advise could throw ConnectionPoint related exceptions
                //however we do not catch this exception here.
                m_ConnectionPoint.Advise(sh, out cookie);
                sh.m_dwCookie = cookie;
                sh.m_InvalidChecksumDelegate = d;
                m_aEventSinkHelpers.Add(sh);

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        //Remove existing sink from the already existing connection
        public void remove_InvalidChecksum (_IDocumentExporterEvents_InvalidChecksumEventHandler d)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    //The client is unadvising so find and remove sink from the list of sinks
                    //if there are no more sinks then release the connection point - the client does
                    //not want to receive events anymore

                    for ( int i= 0; i < nCount; ++i )
                    {
                        _IDocumentExporterEvents_SinkHelper sh = (_IDocumentExporterEvents_SinkHelper )m_aEventSinkHelpers[i];
                        // PageExported sinks hold no InvalidChecksum delegate and are skipped here
                        // in the same way.
                        if ((sh.m_InvalidChecksumDelegate != null)&&(sh.m_InvalidChecksumDelegate.Equals(d)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise( sh.m_dwCookie );
                            //If no more clients - release the connection point then
                            if (nCount == 1)
                            {
                                // Both events share one connection point and one list. The
                                // connection point is released only when no sink of either event
                                // is left.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving here is required because RemoveAt shifted the items and
                            // nCount is stale. Only the first equal handler is removed.
                            break;
                        }
                    }
                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }
        // Constructor of this class takes an Object
        // We query this object for IConnectionPointContainer interface 
        // and use this interface to find the connection point

        public _IDocumentExporterEvents_EventProvider( Object objectwithcp) 
        {
            // Get the Connection Point Container 
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer )objectwithcp;
        }

        public void Dispose() 
        {
            // SuppressFinalize after the direct Finalize call keeps the runtime from finalizing
            // this object again.
            Finalize();
            GC.SuppressFinalize( this );
        }

    }

    [ComVisible(false), ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class _IDocumentImporterEvents_EventProvider : _IDocumentImporterEvents_Event, IDisposable
    {
        //Reference to the connection point container that raises the events
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
                m_ConnectionPointContainer;
        //List of sinks interested in the events raised
        ArrayList                   m_aEventSinkHelpers;
        //Reference to the connection point to which the client is advising i.e. this object
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


        // Init function finds a connection point with the requested IID 
        // and obtains a reference to the same for advising events.
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
            Guid _guid = new Guid("{8c302fd3-1f5e-4761-942c-cbda21ba80cf}");
                m_ConnectionPointContainer.FindConnectionPoint( ref _guid, out ConnectionPoint );
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();

        }

        //Add new sink to the existing connection
        public void add_PageImported (_IDocumentImporterEvents_PageImportedEventHandler d)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                //advise is not already done just added a new sink
                _IDocumentImporterEvents_SinkHelper sh;
                Int32 cookie;
                // This is the same lazy fetch: Init runs on the first add and again after the last
                // remove.
                if (m_ConnectionPoint == null)
                    Init();
                sh = new _IDocumentImporterEvents_SinkHelper();
                cookie = 0;
                //Call advise could throw ConnectionPoint related exceptions
                //however we do not catch this exception here.
                m_ConnectionPoint.Advise(sh, out cookie);
                sh.m_dwCookie = cookie;
                sh.m_PageImportedDelegate = d;
                // The sink is listed only after Advise succeeded, and its cookie is kept for
                // Unadvise.
                m_aEventSinkHelpers.Add(sh);

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        //Remove existing sink from the already existing connection
        public void remove_PageImported (_IDocumentImporterEvents_PageImportedEventHandler d)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    //The client is unadvising so find and remove sink from the list of sinks
                    //if there are no more sinks then release the connection point - the client does
                    //not want to receive events anymore

                    for ( int i= 0; i < nCount; ++i )
                    {
                        _IDocumentImporterEvents_SinkHelper sh = (_IDocumentImporterEvents_SinkHelper )m_aEventSinkHelpers[i];
                        // A null delegate never matches. The first equal delegate is the one
                        // removed.
                        if ((sh.m_PageImportedDelegate != null)&&(sh.m_PageImportedDelegate.Equals(d)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise( sh.m_dwCookie );
                            //If no more clients - release the connection point then
                            if (nCount == 1)
                            {
                                // nCount was counted before RemoveAt, so 1 means the list is now
                                // empty. The next add calls Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving here is required because RemoveAt shifted the items and
                            // nCount is stale.
                            break;
                        }
                    }
                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }
        // Constructor of this class takes an Object
        // We query this object for IConnectionPointContainer interface 
        // and use this interface to find the connection point

        public _IDocumentImporterEvents_EventProvider( Object objectwithcp) 
        {
            // Get the Connection Point Container 
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer )objectwithcp;
        }

        public void Dispose() 
        {
            // SuppressFinalize after the direct Finalize call keeps the runtime from finalizing
            // this object again.
            Finalize();
            GC.SuppressFinalize( this );
        }

    }

}
