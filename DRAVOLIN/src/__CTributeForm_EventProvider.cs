/*
 * Links managed handlers for a single event to a COM connection point, looked up by interface ID
 * on the constructor's container the first time a handler is added. Each add advises a new sink
 * helper and keeps its cookie. Remove unadvises the first sink whose delegate matches, and
 * releases the connection point once the last sink is gone.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;
	internal sealed partial class __CTributeForm_EventProvider:__CTributeForm_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// With only one event, this list holds exactly the UpdateSpouseInfo sinks currently
		/// advised.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// Interface ID passed to FindConnectionPoint.
			System.Guid guid = new Guid(new byte[] {
				137,
				116,
				58,
				176,
				211,
				211,
				213,
				17,
				167,
				12,
				0,
				176,
				208,
				41,
				167,
				211
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public event __CTributeForm_UpdateSpouseInfoEventHandler UpdateSpouseInfo
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					__CTributeForm_SinkHelper oSink = new __CTributeForm_SinkHelper();
					int dwCookie = 0;
					// Each add advises its own sink, so duplicate handlers each get called.
					m_ConnectionPoint.Advise(oSink, out dwCookie);
					oSink.m_dwCookie = dwCookie;
					oSink.m_UpdateSpouseInfoDelegate = value;
					m_aEventSinkHelpers.Add(oSink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int cnt = m_aEventSinkHelpers.Count;
						for (int index = 0; index < cnt; index++)
						{
							__CTributeForm_SinkHelper oSink = (__CTributeForm_SinkHelper) m_aEventSinkHelpers[index];
							if ((oSink.m_UpdateSpouseInfoDelegate != null) && (oSink.m_UpdateSpouseInfoDelegate.Equals(value) == true))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								// A count of 1 before removal means this was the only sink. The
								// connection point is released, and a later add calls Init again.
								if (cnt == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}
		public __CTributeForm_EventProvider(object pContainer)
		{
			// Throws InvalidCastException if the argument is not a connection point container.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pContainer;
		}
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
