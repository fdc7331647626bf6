/*
 * Adapts subscription to a COM object's PageImported event onto that object's connection point.
 * Init creates the connection point and the helper list lazily on the first add. The remove that
 * drops the last helper tears both down, so a later add reconnects. Add and remove both lock on
 * this instance.
 */
namespace DocumentProcessor83
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Runtime.InteropServices.ComTypes;
	using System.Threading;
	
	internal sealed partial class _IDocumentImporterEvents_EventProvider : _IDocumentImporterEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint pCP = null;
			Guid g = new Guid(new byte[] { 183,20,189,102,208,213,249,78,162,83,167,221,87,12,95,52 } );
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new ArrayList();
		}
		
		public void add_PageImported(_IDocumentImporterEvents_PageImportedEventHandler h)
		{
			checked
			{
				_IDocumentImporterEvents_SinkHelper helper;
				int cookie;
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (m_ConnectionPoint == null)
					{
						this.Init();
					}
					helper = new _IDocumentImporterEvents_SinkHelper();
					cookie = 0;
					// The stored cookie is the only link back to this advise, and remove hands it
					// to Unadvise.
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_PageImportedDelegate = h;
					m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
		}
		
		public void remove_PageImported(_IDocumentImporterEvents_PageImportedEventHandler h)
		{
			checked
			{
				int count;
				int index;
				_IDocumentImporterEvents_SinkHelper helper;
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					// Removing before any add, or after everything was removed, finds a null list
					// and does nothing; a delegate with no match also leaves everything unchanged.
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count)
						{
							do
							{
								helper = (_IDocumentImporterEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (helper.m_PageImportedDelegate != null && helper.m_PageImportedDelegate.Equals(h) != false)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									// Example: with two subscriptions, the first remove sees count
									// 2 and keeps the connection; the second sees count 1,
									// releases the COM reference and nulls both fields.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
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
		}
		
		public _IDocumentImporterEvents_EventProvider(object container)
		{
			// A container that is not an IConnectionPointContainer fails this cast here, before
			// any connection point is looked up.
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}

	}
}
