/*
 * Links managed handlers for four events to one COM connection point, found by interface ID on the
 * container given to the constructor. The first add of any event runs Init to fetch the connection
 * point and start a shared sink list. Each add then advises a fresh sink helper that holds one
 * delegate and its cookie. Each remove unadvises the first sink whose delegate for that event
 * matches. Once no sinks remain, the connection point is released and the next add starts over.
 * All of this runs under a lock on the instance.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;
	internal sealed partial class __CParticipant_EventProvider:__CParticipant_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds the sinks of all four events together. A count of 1 at remove time means the whole
		/// connection is about to become unused.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Non-null exactly while at least one sink is advised.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// Interface ID of the outgoing event interface whose connection point Init asks for.
			System.Guid guid = new Guid(new byte[] {
				144,
				23,
				221,
				191,
				183,
				101,
				213,
				17,
				128,
				68,
				0,
				224,
				41,
				14,
				204,
				4
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public event __CParticipant_PromptToContinueSaveEventHandler PromptToContinueSave
		{
			add
			{
				// Serializes lazy setup and list changes against every other add or remove on this
				// object.
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					__CParticipant_SinkHelper oSink = new __CParticipant_SinkHelper();
					int dwCookie = 0;
					// The source keeps this sink until Unadvise is called with the returned
					// cookie.
					m_ConnectionPoint.Advise(oSink, out dwCookie);
					oSink.m_dwCookie = dwCookie;
					oSink.m_PromptToContinueSaveDelegate = value;
					m_aEventSinkHelpers.Add(oSink);
				}
			}
			remove
			{
				lock (this)
				{
					// Null here means either that nothing was ever added or that the last sink was
					// already removed.
					if (m_aEventSinkHelpers != null)
					{
						int cnt = m_aEventSinkHelpers.Count;
						for (int index = 0; index < cnt; index++)
						{
							__CParticipant_SinkHelper oSink = (__CParticipant_SinkHelper) m_aEventSinkHelpers[index];
							// A sink registered for another event has this field null, so the null
							// check skips it.
							if ((oSink.m_PromptToContinueSaveDelegate != null) && (oSink.m_PromptToContinueSaveDelegate.Equals(value) == true))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								// cnt counts sinks across all four events before the removal. The
								// connection point is kept while any other event still has a
								// handler.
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
		/// <summary>
		/// Same lazy-advise pattern, stored in the sink's RequestPermissionToCreateGift field.
		/// </summary>
		public event __CParticipant_RequestPermissionToCreateGiftEventHandler RequestPermissionToCreateGift
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					__CParticipant_SinkHelper oSink = new __CParticipant_SinkHelper();
					int dwCookie = 0;
					m_ConnectionPoint.Advise(oSink, out dwCookie);
					oSink.m_dwCookie = dwCookie;
					oSink.m_RequestPermissionToCreateGiftDelegate = value;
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
							__CParticipant_SinkHelper oSink = (__CParticipant_SinkHelper) m_aEventSinkHelpers[index];
							if ((oSink.m_RequestPermissionToCreateGiftDelegate != null) && (oSink.m_RequestPermissionToCreateGiftDelegate.Equals(value) == true))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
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
		/// <summary>
		/// Same pattern, keyed on the sink's PromptForFeeGifts field.
		/// </summary>
		public event __CParticipant_PromptForFeeGiftsEventHandler PromptForFeeGifts
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					__CParticipant_SinkHelper oSink = new __CParticipant_SinkHelper();
					int dwCookie = 0;
					m_ConnectionPoint.Advise(oSink, out dwCookie);
					oSink.m_dwCookie = dwCookie;
					oSink.m_PromptForFeeGiftsDelegate = value;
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
							__CParticipant_SinkHelper oSink = (__CParticipant_SinkHelper) m_aEventSinkHelpers[index];
							if ((oSink.m_PromptForFeeGiftsDelegate != null) && (oSink.m_PromptForFeeGiftsDelegate.Equals(value) == true))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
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
		/// <summary>
		/// Same pattern, keyed on the sink's ShowGiftForm field.
		/// </summary>
		public event __CParticipant_ShowGiftFormEventHandler ShowGiftForm
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					__CParticipant_SinkHelper oSink = new __CParticipant_SinkHelper();
					int dwCookie = 0;
					m_ConnectionPoint.Advise(oSink, out dwCookie);
					oSink.m_dwCookie = dwCookie;
					oSink.m_ShowGiftFormDelegate = value;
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
							__CParticipant_SinkHelper oSink = (__CParticipant_SinkHelper) m_aEventSinkHelpers[index];
							if ((oSink.m_ShowGiftFormDelegate != null) && (oSink.m_ShowGiftFormDelegate.Equals(value) == true))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								if (cnt == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Leaves the loop right after RemoveAt. Going on would use indexes
								// that shifted down by one and stop short of cnt.
								break;
							}
						}
					}
				}
			}
		}
		public __CParticipant_EventProvider(object pContainer)
		{
			// Only stores the container. An object without IConnectionPointContainer fails the
			// cast right away.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pContainer;
		}
		public void Dispose()
		{
			// Calls Finalize now, and SuppressFinalize keeps the garbage collector from calling
			// the finalizer again.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
