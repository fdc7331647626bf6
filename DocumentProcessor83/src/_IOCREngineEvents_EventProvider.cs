/*
 * Connects managed PageCompleted handlers to a COM object's connection point for its event
 * interface. Add and remove share the connection point, the helper list and a lock on this
 * instance. Init fills the first two on demand, and the last remove clears them. Every handler
 * gets its own sink helper and advise cookie, even when the same delegate is added twice.
 */
namespace DocumentProcessor83
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Runtime.InteropServices.ComTypes;
	using System.Threading;
	
	internal sealed partial class _IOCREngineEvents_EventProvider : _IOCREngineEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint pCP = null;
			Guid g = new Guid(new byte[] { 0x63,0x53,0x0b,0xe4,0xbb,0x07,0xab,0x43,0x9e,0x59,0x0b,0x05,0x80,0xab,0x23,0xd9 } );
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new ArrayList();
		}
		
		public void add_PageCompleted(_IOCREngineEvents_PageCompletedEventHandler h)
		{
			checked
			{
				_IOCREngineEvents_SinkHelper helper;
				int cookie;
				bool lockTaken = false;
				try
				{
					// lockTaken becomes true only once the lock is held, so the finally block never
					// exits a lock it did not take.
					Monitor.Enter(this, ref lockTaken);
					if (m_ConnectionPoint == null)
					{
						this.Init();
					}
					helper = new _IOCREngineEvents_SinkHelper();
					cookie = 0;
					// After Advise, the COM object holds the helper as a sink until Unadvise is
					// called with this cookie.
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_PageCompletedDelegate = h;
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
		
		public void remove_PageCompleted(_IOCREngineEvents_PageCompletedEventHandler h)
		{
			checked
			{
				int count;
				int index;
				_IOCREngineEvents_SinkHelper helper;
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					// A null list means nothing is subscribed, so remove returns without touching
					// the COM object.
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count)
						{
							do
							{
								helper = (_IOCREngineEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (helper.m_PageCompletedDelegate != null && helper.m_PageCompletedDelegate.Equals(h) != false)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									// Example: with three subscriptions, removing one sees count
									// 3, so only its advise is undone and the connection point
									// stays; it is released only when a remove starts with count
									// 1.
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
		
		public _IOCREngineEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			// Finalize is invoked here directly, then GC.SuppressFinalize stops the runtime from
			// calling it again.
			Finalize();
			GC.SuppressFinalize(this);
		}

	}
}
