/*
 * Connects managed event handlers to a COM object's connection point, using one connection point
 * for one outgoing event interface. The constructor stores the container object. The first handler
 * added for any event calls Init, which looks up the connection point and creates an empty list of
 * sinks. Each handler added gets its own sink helper, with its own Advise call and cookie.
 * Removing a handler unadvises that sink. When the last sink is removed, the connection point is
 * released and both fields are reset to null, so a later add runs Init again. All add and remove
 * accessors lock on the instance.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;
	internal sealed partial class __COrgToOrgForm_EventProvider:__COrgToOrgForm_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor. Only Init uses it.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One list holds the sinks for all five events. It is null until the first add and again
		/// after the last remove, so its count covers every event together.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means no sink is advised. Each add checks it to decide whether Init must run first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Called only from add accessors that already hold the instance lock. Afterwards both the
		/// connection point and a fresh, empty sink list exist.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// These bytes form the interface ID whose connection point is requested from the
			// container.
			System.Guid guid = new Guid(new byte[] {
				110,
				80,
				204,
				7,
				21,
				77,
				212,
				17,
				128,
				181,
				0,
				176,
				208,
				17,
				155,
				28
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCP;
			// A new list replaces any null left by an earlier final remove.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public event __COrgToOrgForm_AddCreatedConstituentEventHandler AddCreatedConstituent
		{
			add
			{
				// The lock keeps Init, Advise and the list update as one step. Without it, two
				// concurrent adds could both see a null connection point.
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					__COrgToOrgForm_SinkHelper oSink = new __COrgToOrgForm_SinkHelper();
					int dwCookie = 0;
					// A new sink is advised for every add, even when the same delegate is added
					// again. Adding one handler twice therefore creates two sinks with two
					// cookies, and the source calls it twice.
					m_ConnectionPoint.Advise(oSink, out dwCookie);
					// The cookie is kept on the sink so that remove can pass it to Unadvise.
					oSink.m_dwCookie = dwCookie;
					oSink.m_AddCreatedConstituentDelegate = value;
					m_aEventSinkHelpers.Add(oSink);
				}
			}
			remove
			{
				lock (this)
				{
					// A null list means nothing is subscribed, so removing an unknown handler is a
					// silent no-op.
					if (m_aEventSinkHelpers != null)
					{
						int cnt = m_aEventSinkHelpers.Count;
						for (int index = 0; index < cnt; index++)
						{
							__COrgToOrgForm_SinkHelper oSink = (__COrgToOrgForm_SinkHelper) m_aEventSinkHelpers[index];
							// Only this event's delegate field is compared, so a sink that belongs
							// to another event never matches. Equals treats two delegates for the
							// same target and method as equal.
							if ((oSink.m_AddCreatedConstituentDelegate != null) && (oSink.m_AddCreatedConstituentDelegate.Equals(value) == true))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
								// cnt is the count taken before RemoveAt. For example, with sinks
								// for AddCreatedConstituent and RelationFormSaved, cnt is 2 on the
								// first remove and the connection point stays. The second remove
								// sees cnt 1 and releases it.
								if (cnt == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// The loop stops at the first match. A handler added twice needs
								// two removes, and the oldest sink goes first.
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Uses the same add and remove pattern, but reads only the sink's RemoveCreatedConstituent
		/// field.
		/// </summary>
		public event __COrgToOrgForm_RemoveCreatedConstituentEventHandler RemoveCreatedConstituent
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					__COrgToOrgForm_SinkHelper oSink = new __COrgToOrgForm_SinkHelper();
					int dwCookie = 0;
					m_ConnectionPoint.Advise(oSink, out dwCookie);
					oSink.m_dwCookie = dwCookie;
					oSink.m_RemoveCreatedConstituentDelegate = value;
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
							__COrgToOrgForm_SinkHelper oSink = (__COrgToOrgForm_SinkHelper) m_aEventSinkHelpers[index];
							if ((oSink.m_RemoveCreatedConstituentDelegate != null) && (oSink.m_RemoveCreatedConstituentDelegate.Equals(value) == true))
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
		/// Same pattern, keyed on the sink's AddDeletedConstituent field.
		/// </summary>
		public event __COrgToOrgForm_AddDeletedConstituentEventHandler AddDeletedConstituent
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					__COrgToOrgForm_SinkHelper oSink = new __COrgToOrgForm_SinkHelper();
					int dwCookie = 0;
					m_ConnectionPoint.Advise(oSink, out dwCookie);
					oSink.m_dwCookie = dwCookie;
					oSink.m_AddDeletedConstituentDelegate = value;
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
							__COrgToOrgForm_SinkHelper oSink = (__COrgToOrgForm_SinkHelper) m_aEventSinkHelpers[index];
							if ((oSink.m_AddDeletedConstituentDelegate != null) && (oSink.m_AddDeletedConstituentDelegate.Equals(value) == true))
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
		/// Same pattern, keyed on the sink's RemoveDeletedConstituent field.
		/// </summary>
		public event __COrgToOrgForm_RemoveDeletedConstituentEventHandler RemoveDeletedConstituent
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					__COrgToOrgForm_SinkHelper oSink = new __COrgToOrgForm_SinkHelper();
					int dwCookie = 0;
					m_ConnectionPoint.Advise(oSink, out dwCookie);
					oSink.m_dwCookie = dwCookie;
					oSink.m_RemoveDeletedConstituentDelegate = value;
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
							__COrgToOrgForm_SinkHelper oSink = (__COrgToOrgForm_SinkHelper) m_aEventSinkHelpers[index];
							if ((oSink.m_RemoveDeletedConstituentDelegate != null) && (oSink.m_RemoveDeletedConstituentDelegate.Equals(value) == true))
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
		/// Same pattern, keyed on the sink's RelationFormSaved field.
		/// </summary>
		public event __COrgToOrgForm_RelationFormSavedEventHandler RelationFormSaved
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					__COrgToOrgForm_SinkHelper oSink = new __COrgToOrgForm_SinkHelper();
					int dwCookie = 0;
					m_ConnectionPoint.Advise(oSink, out dwCookie);
					oSink.m_dwCookie = dwCookie;
					oSink.m_RelationFormSavedDelegate = value;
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
							__COrgToOrgForm_SinkHelper oSink = (__COrgToOrgForm_SinkHelper) m_aEventSinkHelpers[index];
							if ((oSink.m_RelationFormSavedDelegate != null) && (oSink.m_RelationFormSavedDelegate.Equals(value) == true))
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
		public __COrgToOrgForm_EventProvider(object pContainer)
		{
			// The cast throws InvalidCastException if the object does not implement
			// IConnectionPointContainer. No COM call is made until the first handler is added.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pContainer;
		}
		public void Dispose()
		{
			// Runs Finalize directly. SuppressFinalize then tells the garbage collector not to
			// call this object's finalizer later.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
