/*
 * Bridges the DocProcessed event of a COM object to managed delegates through its connection
 * point. Each add advises a new sink helper carrying one delegate and records its cookie. Each
 * remove unadvises the first helper holding an equal delegate. The connection point is looked up
 * on the first add and released when its last helper is removed.
 */
namespace DocumentProcessor83
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Runtime.InteropServices.ComTypes;
	using System.Threading;
	
	internal sealed partial class _IImportEngineEvents_EventProvider : _IImportEngineEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one entry per add, in add order; remove searches from the front, so with
		/// duplicates the earliest helper goes first.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint pCP = null;
			Guid g = new Guid(new byte[] { 157,52,117,104,48,77,117,76,142,197,4,32,77,155,171,184 } );
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new ArrayList();
		}
		
		public void add_DocProcessed(_IImportEngineEvents_DocProcessedEventHandler h)
		{
			checked
			{
				_IImportEngineEvents_SinkHelper helper;
				int cookie;
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					// This covers both the first add and an add after every handler was removed,
					// since remove has then nulled the connection point.
					if (m_ConnectionPoint == null)
					{
						this.Init();
					}
					helper = new _IImportEngineEvents_SinkHelper();
					cookie = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_DocProcessedDelegate = h;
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
		
		public void remove_DocProcessed(_IImportEngineEvents_DocProcessedEventHandler h)
		{
			checked
			{
				int count;
				int index;
				_IImportEngineEvents_SinkHelper helper;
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
								helper = (_IImportEngineEvents_SinkHelper)m_aEventSinkHelpers[index];
								// The null check skips helpers with no DocProcessed delegate;
								// Equals on delegates matches on target and method, not on the
								// instance.
								if (helper.m_DocProcessedDelegate != null && helper.m_DocProcessedDelegate.Equals(h) != false)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
		
		public _IImportEngineEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}

	}
}
