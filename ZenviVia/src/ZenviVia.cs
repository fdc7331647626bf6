namespace ZenviVia
{
    /// <summary>
	/// EventProvider Class for IUploads Events coclass Uploads_Collection.
	/// </summary>
	internal sealed partial class __Uploads_Collection_EventProvider : ZenviVia.__Uploads_Collection_Event, System.IDisposable
	{
		/// <summary>
		/// IConnectionPointContainer object.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// The Uploads_Collection_SinkHelper objects.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Connection point for IUploads events.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Attach our __Uploads_Collection_Event interface to the connection point.
		/// </summary>
		private void Init()
		{
			// The connection point.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint    ConnectionPoint     = null;

			// The IID of the events interface.
			System.Guid        EventsGuid          = new System.Guid(new byte[]
                                                                        {0x8B,0x81,0x5C,0xD4,0xD8,0x0E,0xD5,0x40,0xA1,0x11,
                                                                         0x69,0x10,0x52,0x33,0x1E,0x25});

			// Find the connection point.
			m_ConnectionPointContainer.FindConnectionPoint(ref EventsGuid, out ConnectionPoint);

			// All done.
			m_ConnectionPoint   = ConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Register a event delegate.
		/// </summary>
		public void add_UploadTransfering(__Uploads_Collection_UploadTransferingEventHandler Handler)
		{
			// The provider's own lock covers connecting, Advise and the list update, so a remove
			// running at the same time never sees a connection point without its list.
			lock(this)
			{
				// Make sure we have already an IConnectionPoint attached.
				if(m_ConnectionPoint == null)
				{
					// The connection is made lazily on the first handler. It is made again after
					// the last handler's removal has released the connection point and nulled the
					// list.
					Init();
				}

				// Create new sink helper.
				__Uploads_Collection_SinkHelper SinkHelper = new __Uploads_Collection_SinkHelper();
				// Each add gets its own sink, Advise call and cookie. Adding the same handler
				// twice gives two sinks, and it takes two removes to drop both.
				int dwCookie;
				// If Advise throws, the helper never reaches the list and the handler stays
				// unregistered.
				m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
				// The cookie is kept on the helper because Unadvise needs it when this handler is
				// removed.
				SinkHelper.m_dwCookie                     = dwCookie;
				// This helper carries only this one handler, so it answers for this event alone.
				SinkHelper.m_UploadTransferingDelegate    = Handler;
				// The list keeps add order, and removal drops the first equal entry.
				m_aEventSinkHelpers.Add(SinkHelper);
			}
		}

		/// <summary>
		/// Unregister a event delegate. When no event listeners are left, the connection
		/// to the connection point is released.
		/// </summary>
		public void remove_UploadTransfering(__Uploads_Collection_UploadTransferingEventHandler Handler)
		{
			// This is the same lock as the adds, so the list and the connection point change
			// together.
			lock(this)
			{
				// If we have an open connection.
				if(m_aEventSinkHelpers != null)
				{
					// Walk along all event sinks.
					int nCount = m_aEventSinkHelpers.Count;
					// nCount is the count before removal. The loop breaks right after RemoveAt, so
					// the shifted indices are never read.
					for(int nIdx = 0;nIdx < nCount;nIdx++)
					{
						// Helpers registered for other events hold null here and are passed over.
						__Uploads_Collection_SinkHelper SinkHelper = (__Uploads_Collection_SinkHelper)m_aEventSinkHelpers[nIdx];
						// Delegate Equals compares target and method, so a new delegate for the
						// same method on the same object still matches. A handler that was never
						// added, or null, matches nothing, and the call does nothing.
						if(SinkHelper.m_UploadTransferingDelegate != null && SinkHelper.m_UploadTransferingDelegate.Equals(Handler))
						{
							// We have found the sink helper to be removed.
							m_aEventSinkHelpers.RemoveAt(nIdx);
							// After Unadvise the component stops calling this sink.
							m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

							// If this was the last client, we release the connection point.
							if(nCount == 1)
							{
								// nCount == 1 means the list has just become empty. The connection
								// point is released and both fields are nulled, so the next add
								// runs Init again on the container, which is kept.
								System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object)m_ConnectionPoint);
								m_ConnectionPoint   = null;
								m_aEventSinkHelpers = null;
							}
							// Only the first matching helper is removed.
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Register a event delegate.
		/// </summary>
		public void add_UploadCopying(__Uploads_Collection_UploadCopyingEventHandler Handler)
		{
			lock(this)
			{
				// Make sure we have already an IConnectionPoint attached.
				if(m_ConnectionPoint == null)
				{
					// This connects lazily, as in add_UploadTransfering.
					Init();
				}

				// Create new sink helper.
				__Uploads_Collection_SinkHelper SinkHelper = new __Uploads_Collection_SinkHelper();
				int dwCookie;
				// The cookie returned here is the only handle Unadvise accepts later.
				m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
				SinkHelper.m_dwCookie                  = dwCookie;
				SinkHelper.m_UploadCopyingDelegate    = Handler;
				m_aEventSinkHelpers.Add(SinkHelper);
			}
		}

		/// <summary>
		/// Unregister a event delegate. When no event listeners are left, the connection
		/// to the connection point is released.
		/// </summary>
		public void remove_UploadCopying(__Uploads_Collection_UploadCopyingEventHandler Handler)
		{
			lock(this)
			{
				// If we have an open connection.
				if(m_aEventSinkHelpers != null)
				{
					// Walk along all event sinks.
					int nCount = m_aEventSinkHelpers.Count;
					for(int nIdx = 0;nIdx < nCount;nIdx++)
					{
						__Uploads_Collection_SinkHelper SinkHelper = (__Uploads_Collection_SinkHelper)m_aEventSinkHelpers[nIdx];
						// Only copying handlers match here, and the first equal one is removed.
						if(SinkHelper.m_UploadCopyingDelegate != null && SinkHelper.m_UploadCopyingDelegate.Equals(Handler))
						{
							// We have found the sink helper to be removed.
							m_aEventSinkHelpers.RemoveAt(nIdx);
							m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

							// If this was the last client, we release the connection point.
							if(nCount == 1)
							{
								// This is reached only when this removal emptied the list.
								System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object)m_ConnectionPoint);
								m_ConnectionPoint   = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Register a event delegate.
		/// </summary>
		public void add_UploadLoading(__Uploads_Collection_UploadLoadingEventHandler Handler)
		{
			lock(this)
			{
				// Make sure we have already an IConnectionPoint attached.
				if(m_ConnectionPoint == null)
				{
					// This connects lazily, as in add_UploadTransfering.
					Init();
				}

				// Create new sink helper.
				__Uploads_Collection_SinkHelper SinkHelper = new __Uploads_Collection_SinkHelper();
				int dwCookie;
				// Each add gets its own Advise and cookie, even for a handler already added.
				m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
				SinkHelper.m_dwCookie                  = dwCookie;
				SinkHelper.m_UploadLoadingDelegate    = Handler;
				m_aEventSinkHelpers.Add(SinkHelper);
			}
		}

		/// <summary>
		/// Unregister a event delegate. When no event listeners are left, the connection
		/// to the connection point is released.
		/// </summary>
		public void remove_UploadLoading(__Uploads_Collection_UploadLoadingEventHandler Handler)
		{
			lock(this)
			{
				// If we have an open connection.
				if(m_aEventSinkHelpers != null)
				{
					// Walk along all event sinks.
					int nCount = m_aEventSinkHelpers.Count;
					for(int nIdx = 0;nIdx < nCount;nIdx++)
					{
						__Uploads_Collection_SinkHelper SinkHelper = (__Uploads_Collection_SinkHelper)m_aEventSinkHelpers[nIdx];
						// Only loading handlers match here, and the first equal one is removed.
						if(SinkHelper.m_UploadLoadingDelegate != null && SinkHelper.m_UploadLoadingDelegate.Equals(Handler))
						{
							// We have found the sink helper to be removed.
							m_aEventSinkHelpers.RemoveAt(nIdx);
							m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

							// If this was the last client, we release the connection point.
							if(nCount == 1)
							{
								// This is reached only when this removal emptied the list.
								System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object)m_ConnectionPoint);
								m_ConnectionPoint   = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Register a event delegate.
		/// </summary>
		public void add_UploadTransfered(__Uploads_Collection_UploadTransferedEventHandler Handler)
		{
			lock(this)
			{
				// Make sure we have already an IConnectionPoint attached.
				if(m_ConnectionPoint == null)
				{
					// This connects lazily, as in add_UploadTransfering.
					Init();
				}

				// Create new sink helper.
				__Uploads_Collection_SinkHelper SinkHelper = new __Uploads_Collection_SinkHelper();
				int dwCookie;
				// Each add gets its own Advise and cookie, even for a handler already added.
				m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
				SinkHelper.m_dwCookie                       = dwCookie;
				SinkHelper.m_UploadTransferedDelegate    = Handler;
				m_aEventSinkHelpers.Add(SinkHelper);
			}
		}

		/// <summary>
		/// Unregister a event delegate. When no event listeners are left, the connection
		/// to the connection point is released.
		/// </summary>
		public void remove_UploadTransfered(__Uploads_Collection_UploadTransferedEventHandler Handler)
		{
			lock(this)
			{
				// If we have an open connection.
				if(m_aEventSinkHelpers != null)
				{
					// Walk along all event sinks.
					int nCount = m_aEventSinkHelpers.Count;
					for(int nIdx = 0;nIdx < nCount;nIdx++)
					{
						__Uploads_Collection_SinkHelper SinkHelper = (__Uploads_Collection_SinkHelper)m_aEventSinkHelpers[nIdx];
						// Only transfered handlers match here, and the first equal one is removed.
						if(SinkHelper.m_UploadTransferedDelegate != null && SinkHelper.m_UploadTransferedDelegate.Equals(Handler))
						{
							// We have found the sink helper to be removed.
							m_aEventSinkHelpers.RemoveAt(nIdx);
							m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

							// If this was the last client, we release the connection point.
							if(nCount == 1)
							{
								// This is reached only when this removal emptied the list.
								System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object)m_ConnectionPoint);
								m_ConnectionPoint   = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Register a event delegate.
		/// </summary>
		public void add_UploadCopied(__Uploads_Collection_UploadCopiedEventHandler Handler)
		{
			lock(this)
			{
				// Make sure we have already an IConnectionPoint attached.
				if(m_ConnectionPoint == null)
				{
					// This connects lazily, as in add_UploadTransfering.
					Init();
				}

				// Create new sink helper.
				__Uploads_Collection_SinkHelper SinkHelper = new __Uploads_Collection_SinkHelper();
				int dwCookie;
				// Each add gets its own Advise and cookie, even for a handler already added.
				m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
				SinkHelper.m_dwCookie                  = dwCookie;
				SinkHelper.m_UploadCopiedDelegate    = Handler;
				m_aEventSinkHelpers.Add(SinkHelper);
			}
		}

		/// <summary>
		/// Unregister a event delegate. When no event listeners are left, the connection
		/// to the connection point is released.
		/// </summary>
		public void remove_UploadCopied(__Uploads_Collection_UploadCopiedEventHandler Handler)
		{
			lock(this)
			{
				// If we have an open connection.
				if(m_aEventSinkHelpers != null)
				{
					// Walk along all event sinks.
					int nCount = m_aEventSinkHelpers.Count;
					for(int nIdx = 0;nIdx < nCount;nIdx++)
					{
						__Uploads_Collection_SinkHelper SinkHelper = (__Uploads_Collection_SinkHelper)m_aEventSinkHelpers[nIdx];
						// Only copied handlers match here, and the first equal one is removed.
						if(SinkHelper.m_UploadCopiedDelegate != null && SinkHelper.m_UploadCopiedDelegate.Equals(Handler))
						{
							// We have found the sink helper to be removed.
							m_aEventSinkHelpers.RemoveAt(nIdx);
							m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

							// If this was the last client, we release the connection point.
							if(nCount == 1)
							{
								// This is reached only when this removal emptied the list.
								System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object)m_ConnectionPoint);
								m_ConnectionPoint   = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>Binds our __Uploads_Collection_Event interface to the ConnectionPointContainer.</summary>
		/// <param name="ConnectionPointContainer">The ConnectionPointContainer.</param>
		public __Uploads_Collection_EventProvider(System.Object ConnectionPointContainer)
		{
			// The cast throws if the object is not a connection point container. Nothing is
			// connected until the first handler is added.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainer;
		}

		/// <summary>
		/// Releases the ConnectionPointContainer.
		/// </summary>
		public void Dispose()
		{
			// Dispose runs Finalize directly, and then the runtime is told not to finalize this
			// object again.
			Finalize();
            System.GC.SuppressFinalize(this);
		}
	}

    /// <summary>
    /// FHidden keeps the sink out of type library browsers. ClassInterface None means COM sees only
    /// the event interface it implements, with no generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __EnhanceProfile_Collection_SinkHelper : ZenviVia.__EnhanceProfile_Collection {

        /// <summary>
        /// The provider sets exactly one of these fields per sink, and the others stay null.
        /// </summary>
        public __EnhanceProfile_Collection_EnhancementProfileTransferingEventHandler m_EnhancementProfileTransferingDelegate;
        public __EnhanceProfile_Collection_EnhancementProfileCopyingEventHandler m_EnhancementProfileCopyingDelegate;
        public __EnhanceProfile_Collection_EnhancementProfileLoadingEventHandler m_EnhancementProfileLoadingDelegate;
        public __EnhanceProfile_Collection_EnhancementProfileTransferedEventHandler m_EnhancementProfileTransferedDelegate;
        public __EnhanceProfile_Collection_EnhancementProfileCopiedEventHandler m_EnhancementProfileCopiedDelegate;
        /// <summary>
        /// This holds the cookie from Advise, and it stays 0 until the provider stores it after
        /// Advise returns.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// newName is passed by ref, so a handler can replace it and the new value goes back to the
        /// component. With no delegate set, the event is ignored and the name is left unchanged.
        /// </summary>
        public void EnhancementProfileTransfering(ref string newName) {
            if (m_EnhancementProfileTransferingDelegate != null) {
                m_EnhancementProfileTransferingDelegate(ref newName);
            }
        }

        public void EnhancementProfileCopying(ref string newName) {
            if (m_EnhancementProfileCopyingDelegate != null) {
                m_EnhancementProfileCopyingDelegate(ref newName);
            }
        }

        /// <summary>
        /// The parameter is named Name here, but the same ref rule applies.
        /// </summary>
        public void EnhancementProfileLoading(ref string Name) {
            if (m_EnhancementProfileLoadingDelegate != null) {
                m_EnhancementProfileLoadingDelegate(ref Name);
            }
        }

        public void EnhancementProfileTransfered(ref string Name) {
            if (m_EnhancementProfileTransferedDelegate != null) {
                m_EnhancementProfileTransferedDelegate(ref Name);
            }
        }

        public void EnhancementProfileCopied(ref string newName) {
            if (m_EnhancementProfileCopiedDelegate != null) {
                m_EnhancementProfileCopiedDelegate(ref newName);
            }
        }

        /// <summary>
        /// The constructor is internal, so only this assembly creates sinks. A new sink has cookie
        /// 0 and no delegate set.
        /// </summary>
        internal __EnhanceProfile_Collection_SinkHelper() {
            m_dwCookie = 0;
            m_EnhancementProfileTransferingDelegate = null;
            m_EnhancementProfileCopyingDelegate = null;
            m_EnhancementProfileLoadingDelegate = null;
            m_EnhancementProfileTransferedDelegate = null;
            m_EnhancementProfileCopiedDelegate = null;
        }
    }

    /// <summary>
    /// EventProvider Class for IEnhanceProfile Events coclass EnhanceProfile_Collection.
    /// </summary>
    internal sealed partial class __EnhanceProfile_Collection_EventProvider : ZenviVia.__EnhanceProfile_Collection_Event, System.IDisposable {

        /// <summary>
        /// IConnectionPointContainer object.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// The EnhanceProfile_Collection_SinkHelper objects.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection point for IEnhanceProfile events.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Attach our __EnhanceProfile_Collection_Event interface to the connection point.
        /// </summary>
        private void Init() {
            // The connection point.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint    ConnectionPoint     = null;

            // The IID of the events interface.
            System.Guid        EventsGuid          = new System.Guid(new byte[]
                                                                        {0x27,0x03,0xD9,0x8A,0xC7,0x56,0xC1,0x44,0xB9,0x59,
                                                                         0x78,0xBE,0x7C,0xC9,0x76,0xE1});

            // Find the connection point.
            m_ConnectionPointContainer.FindConnectionPoint(ref EventsGuid, out ConnectionPoint);

            // All done.
            m_ConnectionPoint   = ConnectionPoint;
            // The list and the connection point are set together. The remove methods test the list
            // to decide whether a connection is open.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>Register a event delegate.</summary>
        public void add_EnhancementProfileTransfering(__EnhanceProfile_Collection_EnhancementProfileTransferingEventHandler Handler) {
            // The provider's own lock covers connecting, Advise and the list update, so they
            // change together.
            lock(this) {
                // Make sure we have already an IConnectionPoint attached.
                if(m_ConnectionPoint == null) {
                    // This connects on the first handler, and again after the last removal
                    // released the connection point.
                    Init();
                }

                // Create new sink helper.
                __EnhanceProfile_Collection_SinkHelper SinkHelper = new __EnhanceProfile_Collection_SinkHelper();
                int dwCookie;
                // Each add gets its own sink and cookie, so adding a handler twice needs two
                // removes.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie                                 = dwCookie;
                SinkHelper.m_EnhancementProfileTransferingDelegate    = Handler;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }

        /// <summary>Unregister a event delegate. When no event listeners are left, the connection to the connection point is released.</summary>
        public void remove_EnhancementProfileTransfering(__EnhanceProfile_Collection_EnhancementProfileTransferingEventHandler Handler) {
            lock(this) {
                // If we have an open connection.
                if(m_aEventSinkHelpers != null) {
                    // Walk along all event sinks.
                    int nCount = m_aEventSinkHelpers.Count;
                    for(int nIdx = 0;nIdx < nCount;nIdx++) {
                        __EnhanceProfile_Collection_SinkHelper SinkHelper = (__EnhanceProfile_Collection_SinkHelper)m_aEventSinkHelpers[nIdx];
                        // Delegate Equals compares target and method, and only the first match is
                        // removed. A null or unknown handler matches nothing.
                        if(SinkHelper.m_EnhancementProfileTransferingDelegate != null && SinkHelper.m_EnhancementProfileTransferingDelegate.Equals(Handler)) {
                            // We have found the sink helper to be removed.
                            m_aEventSinkHelpers.RemoveAt(nIdx);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // If this was the last client, we release the connection point.
                            if(nCount == 1) {
                                // nCount is the count before removal, so 1 means the list is now
                                // empty. The connection point is released and both fields are
                                // nulled for the next Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object)m_ConnectionPoint);
                                m_ConnectionPoint   = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>Register a event delegate.</summary>
        public void add_EnhancementProfileCopying(__EnhanceProfile_Collection_EnhancementProfileCopyingEventHandler Handler) {
            lock(this) {
                // Make sure we have already an IConnectionPoint attached.
                if(m_ConnectionPoint == null) {
                    // This connects lazily, as in add_EnhancementProfileTransfering.
                    Init();
                }

                // Create new sink helper.
                __EnhanceProfile_Collection_SinkHelper SinkHelper = new __EnhanceProfile_Collection_SinkHelper();
                int dwCookie;
                // Each add gets its own Advise and cookie, even for a handler already added.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie                            = dwCookie;
                SinkHelper.m_EnhancementProfileCopyingDelegate    = Handler;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }

        /// <summary>Unregister a event delegate. When no event listeners are left, the connection to the connection point is released.</summary>
        public void remove_EnhancementProfileCopying(__EnhanceProfile_Collection_EnhancementProfileCopyingEventHandler Handler) {
            lock(this) {
                // If we have an open connection.
                if(m_aEventSinkHelpers != null) {
                    // Walk along all event sinks.
                    int nCount = m_aEventSinkHelpers.Count;
                    for(int nIdx = 0;nIdx < nCount;nIdx++) {
                        __EnhanceProfile_Collection_SinkHelper SinkHelper = (__EnhanceProfile_Collection_SinkHelper)m_aEventSinkHelpers[nIdx];
                        // Only copying handlers match here, and the first equal one is removed.
                        if(SinkHelper.m_EnhancementProfileCopyingDelegate != null && SinkHelper.m_EnhancementProfileCopyingDelegate.Equals(Handler)) {
                            // We have found the sink helper to be removed.
                            m_aEventSinkHelpers.RemoveAt(nIdx);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // If this was the last client, we release the connection point.
                            if(nCount == 1) {
                                // This is reached only when this removal emptied the list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object)m_ConnectionPoint);
                                m_ConnectionPoint   = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>Register a event delegate.</summary>
        public void add_EnhancementProfileLoading(__EnhanceProfile_Collection_EnhancementProfileLoadingEventHandler Handler) {
            lock(this) {
                // Make sure we have already an IConnectionPoint attached.
                if(m_ConnectionPoint == null) {
                    // This connects lazily, as in add_EnhancementProfileTransfering.
                    Init();
                }

                // Create new sink helper.
                __EnhanceProfile_Collection_SinkHelper SinkHelper = new __EnhanceProfile_Collection_SinkHelper();
                int dwCookie;
                // Each add gets its own Advise and cookie, even for a handler already added.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie                       = dwCookie;
                SinkHelper.m_EnhancementProfileLoadingDelegate    = Handler;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }

        /// <summary>Unregister a event delegate. When no event listeners are left, the connection to the connection point is released.</summary>
        public void remove_EnhancementProfileLoading(__EnhanceProfile_Collection_EnhancementProfileLoadingEventHandler Handler) {
            lock(this) {
                // If we have an open connection.
                if(m_aEventSinkHelpers != null) {
                    // Walk along all event sinks.
                    int nCount = m_aEventSinkHelpers.Count;
                    for(int nIdx = 0;nIdx < nCount;nIdx++) {
                        __EnhanceProfile_Collection_SinkHelper SinkHelper = (__EnhanceProfile_Collection_SinkHelper)m_aEventSinkHelpers[nIdx];
                        // Only loading handlers match here, and the first equal one is removed.
                        if(SinkHelper.m_EnhancementProfileLoadingDelegate != null && SinkHelper.m_EnhancementProfileLoadingDelegate.Equals(Handler)) {
                            // We have found the sink helper to be removed.
                            m_aEventSinkHelpers.RemoveAt(nIdx);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // If this was the last client, we release the connection point.
                            if(nCount == 1) {
                                // This is reached only when this removal emptied the list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object)m_ConnectionPoint);
                                m_ConnectionPoint   = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>Register a event delegate.</summary>
        public void add_EnhancementProfileTransfered(__EnhanceProfile_Collection_EnhancementProfileTransferedEventHandler Handler) {
            lock(this) {
                // Make sure we have already an IConnectionPoint attached.
                if(m_ConnectionPoint == null) {
                    // This connects lazily, as in add_EnhancementProfileTransfering.
                    Init();
                }

                // Create new sink helper.
                __EnhanceProfile_Collection_SinkHelper SinkHelper = new __EnhanceProfile_Collection_SinkHelper();
                int dwCookie;
                // Each add gets its own Advise and cookie, even for a handler already added.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie                                = dwCookie;
                SinkHelper.m_EnhancementProfileTransferedDelegate    = Handler;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }

        /// <summary>Unregister a event delegate. When no event listeners are left, the connection to the connection point is released.</summary>
        public void remove_EnhancementProfileTransfered(__EnhanceProfile_Collection_EnhancementProfileTransferedEventHandler Handler) {
            lock(this) {
                // If we have an open connection.
                if(m_aEventSinkHelpers != null) {
                    // Walk along all event sinks.
                    int nCount = m_aEventSinkHelpers.Count;
                    for(int nIdx = 0;nIdx < nCount;nIdx++) {
                        __EnhanceProfile_Collection_SinkHelper SinkHelper = (__EnhanceProfile_Collection_SinkHelper)m_aEventSinkHelpers[nIdx];
                        // Only transfered handlers match here, and the first equal one is removed.
                        if(SinkHelper.m_EnhancementProfileTransferedDelegate != null && SinkHelper.m_EnhancementProfileTransferedDelegate.Equals(Handler)) {
                            // We have found the sink helper to be removed.
                            m_aEventSinkHelpers.RemoveAt(nIdx);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // If this was the last client, we release the connection point.
                            if(nCount == 1) {
                                // This is reached only when this removal emptied the list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object)m_ConnectionPoint);
                                m_ConnectionPoint   = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>Register a event delegate.</summary>
        public void add_EnhancementProfileCopied(__EnhanceProfile_Collection_EnhancementProfileCopiedEventHandler Handler) {
            lock(this) {
                // Make sure we have already an IConnectionPoint attached.
                if(m_ConnectionPoint == null) {
                    // This connects lazily, as in add_EnhancementProfileTransfering.
                    Init();
                }

                // Create new sink helper.
                __EnhanceProfile_Collection_SinkHelper SinkHelper = new __EnhanceProfile_Collection_SinkHelper();
                int dwCookie;
                // Each add gets its own Advise and cookie, even for a handler already added.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie                          = dwCookie;
                SinkHelper.m_EnhancementProfileCopiedDelegate    = Handler;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }

        /// <summary>Unregister a event delegate. When no event listeners are left, the connection to the connection point is released.</summary>
        public void remove_EnhancementProfileCopied(__EnhanceProfile_Collection_EnhancementProfileCopiedEventHandler Handler) {
            lock(this) {
                // If we have an open connection.
                if(m_aEventSinkHelpers != null) {
                    // Walk along all event sinks.
                    int nCount = m_aEventSinkHelpers.Count;
                    for(int nIdx = 0;nIdx < nCount;nIdx++) {
                        __EnhanceProfile_Collection_SinkHelper SinkHelper = (__EnhanceProfile_Collection_SinkHelper)m_aEventSinkHelpers[nIdx];
                        // Only copied handlers match here, and the first equal one is removed.
                        if(SinkHelper.m_EnhancementProfileCopiedDelegate != null && SinkHelper.m_EnhancementProfileCopiedDelegate.Equals(Handler)) {
                            // We have found the sink helper to be removed.
                            m_aEventSinkHelpers.RemoveAt(nIdx);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // If this was the last client, we release the connection point.
                            if(nCount == 1) {
                                // This is reached only when this removal emptied the list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object)m_ConnectionPoint);
                                m_ConnectionPoint   = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>Binds our __EnhanceProfile_Collection_Event interface to the ConnectionPointContainer.</summary>
        /// <param name="ConnectionPointContainer">The ConnectionPointContainer.</param>
        public __EnhanceProfile_Collection_EventProvider(System.Object ConnectionPointContainer) {
            // The cast throws if the object is not a connection point container. Nothing is
            // connected until the first handler is added.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainer;
        }

        /// <summary>Releases the ConnectionPointContainer.</summary>
        public void Dispose() {
            // Dispose runs Finalize directly, and then the runtime is told not to finalize this
            // object again.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// IScanProfile Event sink helper.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __ScanProfile_Collection_SinkHelper : ZenviVia.__ScanProfile_Collection {

        /// <summary>Delegate for IScanProfile Events interface ScanProfileTransfering.</summary>
        public __ScanProfile_Collection_ScanProfileTransferingEventHandler m_ScanProfileTransferingDelegate;

        /// <summary>Delegate for IScanProfile Events interface ScanProfileCopying.</summary>
        public __ScanProfile_Collection_ScanProfileCopyingEventHandler m_ScanProfileCopyingDelegate;

        /// <summary>Delegate for IScanProfile Events interface ScanProfileLoading.</summary>
        public __ScanProfile_Collection_ScanProfileLoadingEventHandler m_ScanProfileLoadingDelegate;

        /// <summary>Delegate for IScanProfile Events interface ScanProfileTransfered.</summary>
        public __ScanProfile_Collection_ScanProfileTransferedEventHandler m_ScanProfileTransferedDelegate;

        /// <summary>Delegate for IScanProfile Events interface ScanProfileCopied.</summary>
        public __ScanProfile_Collection_ScanProfileCopiedEventHandler m_ScanProfileCopiedDelegate;

        /// <summary>Cookie for IScanProfile Events Interface.</summary>
        public int m_dwCookie;

        /// <summary>Method for IScanProfile Events interface ScanProfileTransfering.</summary>
        public void ScanProfileTransfering(ref string newName) {
            // With no delegate set, the event is ignored. Otherwise the handler may replace
            // newName through ref, and the component sees the new value.
            if(m_ScanProfileTransferingDelegate != null) {
                m_ScanProfileTransferingDelegate(ref newName);
            }
        }

        /// <summary>Method for IScanProfile Events interface ScanProfileCopying.</summary>
        public void ScanProfileCopying(ref string newName) {
            if(m_ScanProfileCopyingDelegate != null) {
                m_ScanProfileCopyingDelegate(ref newName);
            }
        }

        /// <summary>Method for IScanProfile Events interface ScanProfileLoading.</summary>
        public void ScanProfileLoading(ref string Name) {
            // Name is passed by ref as well, so a handler can change the name it is given.
            if(m_ScanProfileLoadingDelegate != null) {
                m_ScanProfileLoadingDelegate(ref Name);
            }
        }

        /// <summary>Method for IScanProfile Events interface ScanProfileTransfered.</summary>
        public void ScanProfileTransfered(ref string Name) {
            if(m_ScanProfileTransferedDelegate != null) {
                m_ScanProfileTransferedDelegate(ref Name);
            }
        }

        /// <summary>Method for IScanProfile Events interface ScanProfileCopied.</summary>
        public void ScanProfileCopied(ref string newName) {
            if(m_ScanProfileCopiedDelegate != null) {
                m_ScanProfileCopiedDelegate(ref newName);
            }
        }

        // Constructor
        internal __ScanProfile_Collection_SinkHelper() {
            // A new sink starts with cookie 0 and every delegate null, and the provider fills in
            // one delegate and the cookie.
            m_dwCookie = 0;
            m_ScanProfileTransferingDelegate = null;
            m_ScanProfileCopyingDelegate = null;
            m_ScanProfileLoadingDelegate = null;
            m_ScanProfileTransferedDelegate = null;
            m_ScanProfileCopiedDelegate = null;
        }
    }
}
