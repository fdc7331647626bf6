/*
 * Maps add and remove of managed PageTextExtracted handlers onto Advise and Unadvise calls on a
 * COM object's connection point. The constructor keeps only the container. The connection point is
 * found on the first add and released by the remove that empties the helper list. All access to
 * the shared fields happens inside a lock on this instance.
 */
namespace DocumentProcessor83
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Runtime.InteropServices.ComTypes;
	using System.Threading;
	
	internal sealed partial class _ITextExtractorEvents_EventProvider : _ITextExtractorEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Only Init sets this to a live connection point, and it stays null until some handler has
		/// been added.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint pCP = null;
			Guid g = new Guid(new byte[] { 0x0a,0xff,0xc0,0x14,0x2e,0x1c,0xc4,0x4e,0xba,0xe6,0x19,0x92,0x4b,0xf6,0xa5,0x7d } );
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new ArrayList();
		}
		
		public void add_PageTextExtracted(_ITextExtractorEvents_PageTextExtractedEventHandler h)
		{
			checked
			{
				_ITextExtractorEvents_SinkHelper helper;
				int cookie;
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (m_ConnectionPoint == null)
					{
						this.Init();
					}
					helper = new _ITextExtractorEvents_SinkHelper();
					cookie = 0;
					// The returned cookie is kept on the helper because Unadvise needs it to
					// detach exactly this sink.
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_PageTextExtractedDelegate = h;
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
		
		public void remove_PageTextExtracted(_ITextExtractorEvents_PageTextExtractedEventHandler h)
		{
			checked
			{
				int count;
				int index;
				_ITextExtractorEvents_SinkHelper helper;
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
								helper = (_ITextExtractorEvents_SinkHelper)m_aEventSinkHelpers[index];
								// Only the first helper whose delegate equals h is removed, so a
								// handler added twice must be removed twice.
								if (helper.m_PageTextExtractedDelegate != null && helper.m_PageTextExtractedDelegate.Equals(h) != false)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									// count is taken before RemoveAt, so 1 means this was the
									// last sink. Nulling both fields makes the next add run Init
									// again.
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
		
		public _ITextExtractorEvents_EventProvider(object container)
		{
			// Only the cast happens here; the connection point is not looked up until the first
			// add.
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}

	}
}
