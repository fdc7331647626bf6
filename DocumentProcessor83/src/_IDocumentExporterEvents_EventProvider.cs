/*
 * Lets managed code subscribe to a COM object's PageExported and InvalidChecksum events through
 * the object's connection point. The constructor only stores the container. The first add calls
 * Init, which looks up the connection point and creates the helper list. Each add advises a new
 * sink helper and keeps its cookie. Each remove unadvises the first matching helper and releases
 * the connection point once no helper is left. Both events share one connection point, one list
 * and one lock on this instance.
 */
namespace DocumentProcessor83
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Runtime.InteropServices.ComTypes;
	using System.Threading;
	
	internal sealed partial class _IDocumentExporterEvents_EventProvider : _IDocumentExporterEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per add, for both events; it is null before the first add and
		/// after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected yet or already released; add uses this to decide whether Init
		/// must run.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint pCP = null;
			Guid g = new Guid(new byte[] { 13,156,211,147,253,25,16,74,148,136,165,166,76,7,183,240 } );
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
			m_ConnectionPoint = pCP;
			// A fresh list is made each time Init runs, because the last remove nulls it along
			// with the connection point.
			m_aEventSinkHelpers = new ArrayList();
		}
		
		public void add_PageExported(_IDocumentExporterEvents_PageExportedEventHandler h)
		{
			checked
			{
				_IDocumentExporterEvents_SinkHelper helper;
				int cookie;
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (m_ConnectionPoint == null)
					{
						this.Init();
					}
					helper = new _IDocumentExporterEvents_SinkHelper();
					cookie = 0;
					// Advise hands the helper to the COM object and returns the cookie that remove
					// later passes to Unadvise; adding the same delegate twice gives two helpers
					// and two cookies.
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_PageExportedDelegate = h;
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
		
		public void remove_PageExported(_IDocumentExporterEvents_PageExportedEventHandler h)
		{
			checked
			{
				int count;
				int index;
				_IDocumentExporterEvents_SinkHelper helper;
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count)
						{
							do
							{
								helper = (_IDocumentExporterEvents_SinkHelper)m_aEventSinkHelpers[index];
								// Delegate equality compares target and method, so another
								// delegate instance for the same handler still matches; helpers
								// added for InvalidChecksum have no PageExported delegate and are
								// skipped, and only the first match is removed.
								if (helper.m_PageExportedDelegate != null && helper.m_PageExportedDelegate.Equals(h) != false)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									// Example: with one PageExported and one InvalidChecksum
									// helper listed, count is 2, so this remove keeps the
									// connection; a later remove of the other helper sees count 1
									// and releases it.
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
		
		public void add_InvalidChecksum(_IDocumentExporterEvents_InvalidChecksumEventHandler h)
		{
			checked
			{
				_IDocumentExporterEvents_SinkHelper helper;
				int cookie;
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (m_ConnectionPoint == null)
					{
						this.Init();
					}
					helper = new _IDocumentExporterEvents_SinkHelper();
					cookie = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_InvalidChecksumDelegate = h;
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
		
		public void remove_InvalidChecksum(_IDocumentExporterEvents_InvalidChecksumEventHandler h)
		{
			checked
			{
				int count;
				int index;
				_IDocumentExporterEvents_SinkHelper helper;
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count)
						{
							do
							{
								helper = (_IDocumentExporterEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (helper.m_InvalidChecksumDelegate != null && helper.m_InvalidChecksumDelegate.Equals(h) != false)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									// If a PageExported sink is still listed, count is at least 2
									// and the connection point stays open.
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
		
		public _IDocumentExporterEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Calls Finalize directly, then suppresses finalization so the runtime does not run it
		/// again for this object.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}

	}
}
