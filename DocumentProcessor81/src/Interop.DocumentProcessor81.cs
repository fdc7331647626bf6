/*
 * Bridges COM connection-point events to .NET delegates for three event sources: text extraction
 * pages, OCR page completion and document page import. Each provider wraps the
 * IConnectionPointContainer given to its constructor and finds the matching connection point
 * lazily, when the first handler is added. It then advises one sink helper per added delegate and
 * keeps each helper, with its cookie, in a list. Removing a handler finds its helper by delegate
 * equality and unadvises it; removing the last one releases the connection point and clears the
 * list, so a later add starts over through Init. All add and remove calls lock on the provider
 * instance.
 */
namespace DocumentProcessor81
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;

    #pragma warning disable 1591

    #line default
    #line hidden

    internal sealed partial class _ITextExtractorEvents_EventProvider : _ITextExtractorEvents_Event, IDisposable
    {
        /// <summary>
        /// Source object queried in Init for the connection point; set once in the constructor and
        /// never cleared.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per advised delegate, in the order added; null before the first add and
        /// again after the last handler is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; add checks it to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under the caller's lock; it replaces both the connection point and the helper list,
        /// so it is reached only when no connection is held.
        /// </summary>
        void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
            Guid tmp;
            unchecked
            {
                // Interface ID of the outgoing event interface this provider subscribes to;
                // FindConnectionPoint matches on it.
                Guid __uuidof_DocumentProcessor81_ITextExtractorEvents = new
                    Guid(0xBA99782E, 0x6633, 0x4F3B, 0xB1, 0xB5, 0xB4, 0xCC, 0xC6, 0x17, 0xC8, 0x59);
                tmp = __uuidof_DocumentProcessor81_ITextExtractorEvents;
            }
            // FindConnectionPoint takes the ID by reference, so it is passed through the local
            // tmp.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out ConnectionPoint);
            m_ConnectionPoint = ConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call adds a separate subscription, even for a delegate already added, so adding the
        /// same handler twice gives two helpers with two cookies.
        /// </summary>
        public void add_PageTextExtracted(_ITextExtractorEvents_PageTextExtractedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                // The ref overload sets lockTaken only once the lock is held, so the finally block
                // exits only a monitor actually entered.
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // The helper is the object registered with the source; it carries the delegate and
                // the cookie for this subscription.
                _ITextExtractorEvents_SinkHelper sinkHelper = new _ITextExtractorEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper and returns a cookie for this one connection; if it
                // throws, the helper is never added to the list.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the helper so remove can pass it to Unadvise for exactly
                // this connection.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PageTextExtractedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes at most one subscription: the first helper, in list order, whose delegate equals
        /// value; a delegate never added, or null, leaves everything unchanged.
        /// </summary>
        public void remove_PageTextExtracted(_ITextExtractorEvents_PageTextExtractedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // A null list means no handler is attached (never added, or the last one already
                // removed), so there is nothing to unadvise.
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _ITextExtractorEvents_SinkHelper sinkHelper = (_ITextExtractorEvents_SinkHelper)
                            m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method and object matches the one that was added.
                        if (((sinkHelper.m_PageTextExtractedDelegate != null) && sinkHelper.
                            m_PageTextExtractedDelegate.Equals(value)))
                        {
                            // Removing inside the loop is sound because every path breaks right
                            // after, so the shifted indices are never read.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count holds the size before removal. With two helpers count is 2, so
                            // the connection stays open for the remaining one; with one helper
                            // count is 1 and the code goes on to release.
                            if ((count > 0x1))
                            {
                                break;
                            }
                            // Last subscription gone: the connection point's COM reference is
                            // released and both fields are nulled, so the next add runs Init again
                            // and removes do nothing until then.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The argument must implement IConnectionPointContainer; nothing is connected until the
        /// first add.
        /// </summary>
        public _ITextExtractorEvents_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)
                (pContainer));
        }
        /// <summary>
        /// Calls Finalize, then tells the GC not to run the finalizer for this object later, so
        /// that cleanup is not repeated.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _IOCREngineEvents_EventProvider : _IOCREngineEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lazy setup as the text-extractor provider, looking up the OCR engine events
        /// interface instead.
        /// </summary>
        void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
            Guid tmp;
            unchecked
            {
                Guid __uuidof_DocumentProcessor81_IOCREngineEvents = new Guid(0xA8E09E23, 0xA0AB, 0x4115,
                    0x89, 0x46, 0xD2, 0x93, 0x05, 0x93, 0x56, 0x89);
                tmp = __uuidof_DocumentProcessor81_IOCREngineEvents;
            }
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out ConnectionPoint);
            m_ConnectionPoint = ConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adds one subscription per call, storing the handler in the helper's page-completed slot
        /// together with its cookie.
        /// </summary>
        public void add_PageCompleted(_IOCREngineEvents_PageCompletedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IOCREngineEvents_SinkHelper sinkHelper = new _IOCREngineEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PageCompletedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same removal rule: first equal delegate only, and the connection point is released when
        /// the removed helper was the last one.
        /// </summary>
        public void remove_PageCompleted(_IOCREngineEvents_PageCompletedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IOCREngineEvents_SinkHelper sinkHelper = (_IOCREngineEvents_SinkHelper)
                            m_aEventSinkHelpers[i];
                        if (((sinkHelper.m_PageCompletedDelegate != null) && sinkHelper.
                            m_PageCompletedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is read before RemoveAt, so a value above one means other
                            // page-completed handlers are still advised and the connection must
                            // stay open.
                            if ((count > 0x1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Keeps the container only; the connection point is looked up on the first add.
        /// </summary>
        public _IOCREngineEvents_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)
                (pContainer));
        }
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _IDocumentImporterEvents_EventProvider : _IDocumentImporterEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the document importer events connection point and starts an empty helper list.
        /// </summary>
        void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
            Guid tmp;
            unchecked
            {
                Guid __uuidof_DocumentProcessor81_IDocumentImporterEvents = new
                    Guid(0xA7D1C709, 0xE3B9, 0x4D29, 0xB7, 0x0D, 0x71, 0x89, 0x94, 0xC4, 0xA1, 0x56);
                tmp = __uuidof_DocumentProcessor81_IDocumentImporterEvents;
            }
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out ConnectionPoint);
            m_ConnectionPoint = ConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Connects lazily on the first call and registers a fresh helper for each handler, even a
        /// repeated one.
        /// </summary>
        public void add_PageImported(_IDocumentImporterEvents_PageImportedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IDocumentImporterEvents_SinkHelper sinkHelper = new _IDocumentImporterEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PageImportedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unadvises the first helper holding an equal delegate; a handler added twice needs two
        /// removals.
        /// </summary>
        public void remove_PageImported(_IDocumentImporterEvents_PageImportedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IDocumentImporterEvents_SinkHelper sinkHelper = (_IDocumentImporterEvents_SinkHelper)
                            m_aEventSinkHelpers[i];
                        if (((sinkHelper.m_PageImportedDelegate != null) && sinkHelper.
                            m_PageImportedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is read before RemoveAt, so a value above one means other
                            // importer handlers are still advised and the connection must stay
                            // open.
                            if ((count > 0x1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        public _IDocumentImporterEvents_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)
                (pContainer));
        }
        /// <summary>
        /// Same disposal as the other providers: Finalize, then finalization suppressed.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
