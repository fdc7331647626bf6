/*
 * Wraps one connector type from a plug-in assembly: the constructor creates the instance, copies
 * its identity and licence status, and builds the ConnectorActions register that RegisterActions
 * later fills. Each lifecycle call (RegisterActions, Load, Unload, SendHeartbeat) runs under an
 * exclusive write lock. Callers that use the registered actions take a shared read lock through
 * GetActionsLock, so a lifecycle call waits for outstanding readers, and readers wait while a
 * write is held or pending. The nested LockManager builds that reader/writer scheme from a state
 * flag, a monitor and 50 ms polling. The Supports flags and MatchesFilter report false until
 * RegisterActions has run.
 */
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;

using PriraTor.Integrations;
using PriraTor.WebServices.Core;
using PriraTor.IntegrationServices.Services;



using System;
using System.Reflection;
using System.Threading;

namespace PriraTor.IntegrationServices.Connectors {
	internal class Connector {
		/// <summary>
		/// Activator.CreateInstance needs a public parameterless constructor on type, and type must
		/// implement IConnector, because otherwise the as cast yields null and reading Id throws.
		/// Id and Version are read once here and cannot change afterwards.
		/// </summary>
		public Connector(Assembly assembly, Type type, IWebLogger logger, ILicenseManager license_manager) {
			if (assembly == null) {
				throw new ArgumentNullException(nameof(assembly));
			}
			if (type == null) {
				throw new ArgumentNullException(nameof(type));
			}
			if (logger == null) {
				throw new ArgumentNullException(nameof(logger));
			}
			_logger = logger;

			_lockManager = new LockManager();

			_logger.LogMessage(LogLevels.Debug, "Loading details from type: " + type.FullName);
			Instance = Activator.CreateInstance(type) as IConnector;

			Id = Instance.Id;
			Version = assembly.GetName().Version;
			DisplayName = Instance.DisplayName;
			Descrpition = Instance.Description;

			// CodeBase is a file URI, and Uri.LocalPath turns it into a plain file-system path;
			// the licence check below receives this same path.
			AssemblyPath = new Uri(assembly.CodeBase).LocalPath;

			// Uses the assembly's load Location, which can differ from the CodeBase path above,
			// for example when the assembly is shadow-copied.
			CreatedByOI = IntegrationLicenseUtil.IsDevelopedByFenbeVo(assembly.Location);

			// The register starts empty; RegisterActions fills it.
			Actions = new ConnectorActions(Instance);

			IsLicensed = license_manager.IsConnectorLicensed(Id, AssemblyPath);
		}

		#region Properties
		/// <summary>
		/// One instance per connector, shared by every lifecycle method and GetActionsLock, so
		/// locking one connector never blocks another.
		/// </summary>
		readonly LockManager _lockManager;
		readonly IWebLogger _logger;

		/// <summary>
		/// Each timeout bounds how long a caller polls for the lock before a TimeoutException
		/// naming the connector Id is thrown.
		/// </summary>
		readonly TimeSpan LOAD_TIMEOUT = TimeSpan.FromMinutes(2);
		readonly TimeSpan UNLOAD_TIMEOUT = TimeSpan.FromMinutes(2);
		readonly TimeSpan HEARTBEAT_TIMEOUT = TimeSpan.FromSeconds(60);
		readonly TimeSpan READ_TIMEOUT = TimeSpan.FromSeconds(30);

		public string Id { get; }
		public Version Version { get; }
		public string DisplayName { get; set; }
		public string Descrpition { get; set; }
		public string AssemblyPath { get; }
		public string DocumentationPath { get; }
		public bool CreatedByOI { get; }

		public bool IsLicensed { get; }

		public bool IsLoaded { get; private set; }
		IConnector Instance {
			get;
		}

		ConnectorActions Actions {
			get;
		}
		#endregion // Properties

		#region Methods
		/// <summary>
		/// Runs the connector's own registration under the write lock, then caches whether each of
		/// the five action kinds has at least one provider. A second call registers into the same
		/// list, so providers accumulate rather than replace earlier ones.
		/// </summary>
		public void RegisterActions(ServiceContext context) {
			if (_lockManager.TryEnterWriteLock(LOAD_TIMEOUT)) {
				try {
					Instance.RegisterActions(context, Actions);

					SupportsBrowse = Actions.SupportActionType<IBrowse> ();
					SupportsDownload = Actions.SupportActionType<IDownload> ();
					SupportsLookup = Actions.SupportActionType<ILookup> ();
					SupportsSearch = Actions.SupportActionType<ISearch> ();
					SupportsUpload = Actions.SupportActionType<IUpload> ();
				}
				finally {
					_lockManager.ExitWriteLock();
				}
			}
			else {
				throw new TimeoutException("Acquire write lock has timed-out. IntegrationId=" + Id);
			}
		}

		/// <summary>
		/// Instance.Load runs only when the connector is not yet loaded; otherwise the method
		/// returns false without calling it, so false means either a failed or a skipped load.
		/// IsLoaded mirrors the result, so a failed load can be retried.
		/// </summary>
		public bool Load(ServiceContext context) {
			var successful = false;
			if (_lockManager.TryEnterWriteLock(LOAD_TIMEOUT)) {
				try {
					if (!IsLoaded) {
						successful = Instance.Load(context);
						IsLoaded = successful;
					}
				}
				finally {
					_lockManager.ExitWriteLock();
				}
			}
			else {
				throw new TimeoutException("Acquire write lock has timed-out. IntegrationId=" + Id);
			}
			return successful;
		}

		/// <summary>
		/// Instance.Unload runs only when the connector is loaded, and IsLoaded is cleared even if
		/// it returns false, so a later Unload does nothing and a later Load calls Instance.Load
		/// again.
		/// </summary>
		public bool Unload(ServiceContext context) {
			var successful = false;
			if (_lockManager.TryEnterWriteLock(UNLOAD_TIMEOUT)) {
				try {
					if (IsLoaded) {
						successful = Instance.Unload(context);
						IsLoaded = false;
					}
				}
				finally {
					_lockManager.ExitWriteLock();
				}
			}
			else {
				throw new TimeoutException("Acquire write lock has timed-out. IntegrationId=" + Id);
			}
			return successful;
		}

		/// <summary>
		/// Takes the exclusive write lock although it changes no state here, so a heartbeat waits
		/// for every outstanding reader and holds off new readers while it runs.
		/// </summary>
		public bool SendHeartbeat(ServiceContext context) {
			var successful = false;
			if (_lockManager.TryEnterWriteLock(HEARTBEAT_TIMEOUT)) {
				try {
					_logger.LogMessage(LogLevels.Debug, "Sending heartbeat to integration '" + Id + "'");
					successful = Instance.Heartbeat(context);
				}
				finally {
					_lockManager.ExitWriteLock();
				}
			}
			else {
				throw new TimeoutException("Acquire write lock has timed-out. IntegrationId=" + Id);
			}
			return successful;
		}

		/// <summary>
		/// Returns the action register paired with a shared read lock that counts as held until its
		/// DisposableReadLock is disposed, and writers wait meanwhile. The bare TimeoutException
		/// from LockManager is rethrown with the Id added.
		/// </summary>
		public ActionsLock GetActionsLock() {
			try {
				return new ActionsLock(Actions, _lockManager.AcquireReadLock(READ_TIMEOUT));
			}
			catch (TimeoutException) {
				throw new TimeoutException("Get read lock timed-out. IntegrationId=" + Id);
			}
		}

		#endregion // Methods

		/// <summary>
		/// False until RegisterActions has run.
		/// </summary>
		public bool SupportsAny { get { return SupportsBrowse || SupportsDownload || SupportsLookup || SupportsSearch || SupportsUpload; } }

		public bool SupportsBrowse { get; private set; }
		public bool SupportsDownload { get; private set; }
		public bool SupportsLookup { get; private set; }
		public bool SupportsSearch { get; private set; }
		public bool SupportsUpload { get; private set; }

		/// <summary>
		/// Treats filter as a bit set and returns true as soon as one requested capability is
		/// supported. Example: filter SupportsSearch|SupportsUpload on a connector that only
		/// supports upload gives true, and a filter with no bits set gives false.
		/// </summary>
		public bool MatchesFilter(ConnectorFilters filter) {
			if (SupportsBrowse && ((filter & ConnectorFilters.SupportsBrowse) == ConnectorFilters.SupportsBrowse)) {
				return true;
			}
			if (SupportsDownload && ((filter & ConnectorFilters.SupportsDownload) == ConnectorFilters.SupportsDownload)) {
				return true;
			}
			if (SupportsLookup && ((filter & ConnectorFilters.SupportsLookup) == ConnectorFilters.SupportsLookup)) {
				return true;
			}
			if (SupportsSearch && ((filter & ConnectorFilters.SupportsSearch) == ConnectorFilters.SupportsSearch)) {
				return true;
			}
			if (SupportsUpload && ((filter & ConnectorFilters.SupportsUpload) == ConnectorFilters.SupportsUpload)) {
				return true;
			}

			return false;
		}

		/// <summary>
		/// Hand-built reader/writer lock: _lockState holds NO_LOCK, READ_LOCK or WRITE_LOCK,
		/// _readLockCount counts readers, and the _writeLock monitor serialises writers. State
		/// changes happen inside _syncObject.
		/// </summary>
		class LockManager {
			public LockManager() {
			}

			/// <summary>
			/// Polls until the deadline. With no lock held it claims WRITE_LOCK at once, which
			/// makes arriving readers wait even before the monitor is owned. While readers hold the
			/// state it sleeps 50 ms and retries; otherwise it waits on the monitor for the time
			/// left, clamped to zero once the deadline has passed.
			/// </summary>
			public bool TryEnterWriteLock(TimeSpan timeout) {
				var timeout_time = DateTime.Now + timeout;
				do {
					int lock_state;
					lock (_syncObject) {
						if ((_lockState != READ_LOCK) && (_lockState != WRITE_LOCK)) {
							_lockState = WRITE_LOCK; //take sole control
						}
						lock_state = _lockState;
					}
					//wait for available read_lock or write_lock
					if (lock_state == WRITE_LOCK) {
						timeout = timeout_time - DateTime.Now;
						if (timeout < TimeSpan.Zero) {
							timeout = TimeSpan.Zero;
						}
						if (Monitor.TryEnter(_writeLock, timeout)) {
							// aquired lock, confirm we still have sole control
							lock (_syncObject) {
								// A reader can take the state between the previous writer's exit
								// and this re-check, so the monitor is given back and the loop
								// retries rather than start the write alongside readers.
								if (_lockState == READ_LOCK) {
									Monitor.Exit(_writeLock); // release lock, sorry cant have it yet
								}
                                else {
									// NO_LOCK here means the previous writer has just exited, so
									// the state is claimed again for this writer.
									if (_lockState == NO_LOCK) {
										_lockState = WRITE_LOCK;
									}
									return true;
								}
							}
						}
					}
					//wait for current write_lock to finish
					Thread.Sleep(50);
				} while (DateTime.Now <= timeout_time);

				return false;
			}

			/// <summary>
			/// Only the thread that entered the write lock may call this, because Monitor.Exit
			/// throws SynchronizationLockException otherwise. Resetting to NO_LOCK lets polling
			/// readers and waiting writers proceed.
			/// </summary>
			public void ExitWriteLock() {
				lock (_syncObject) {
					Monitor.Exit(_writeLock);
					_lockState = NO_LOCK;
				}
			}

			/// <summary>
			/// Any number of readers share the lock: a reader succeeds whenever no write is held or
			/// pending, and only the first one turns NO_LOCK into READ_LOCK. With the 30 s
			/// READ_TIMEOUT the loop makes at most about 600 attempts, 50 ms apart, before
			/// throwing.
			/// </summary>
			public IDisposable AcquireReadLock(TimeSpan timeout) {
				var timeout_time = DateTime.Now + timeout;
				do {
					lock (_syncObject) {
						//wait for other read_locks or no locks, take ownership over no_lock
						if (_lockState != WRITE_LOCK) {
							if (_lockState != READ_LOCK) {
								_lockState = READ_LOCK;
							}
							++_readLockCount;
							return new DisposableReadLock(this);
						}
					}

					//wait for current write_lock to finish
					Thread.Sleep(50);
				} while (DateTime.Now <= timeout_time);
				throw new TimeoutException();
			}

			/// <summary>
			/// Only the last reader resets the state: with three readers, READ_LOCK stays until the
			/// third release brings the count from 1 to 0.
			/// </summary>
			void ReleaseReadLock() {
				lock (_syncObject) {
					_readLockCount--;
					if (_readLockCount == 0) {
						_lockState = NO_LOCK;
					}
				}
			}

			const int NO_LOCK = 0;
			const int READ_LOCK = 1;
			const int WRITE_LOCK = 2;
			int _lockState = NO_LOCK;
			readonly object _syncObject = new object();

			readonly object _writeLock = new object();
			int _readLockCount = 0;

			/// <summary>
			/// Handle for one reader's share of the lock.
			/// </summary>
			class DisposableReadLock : IDisposable {
				public DisposableReadLock(LockManager manager) {
					_manager = manager;
				}

				protected virtual void Dispose(bool disposing) {
					// CompareExchange lets only the first Dispose release the lock, so disposing
					// twice cannot lower _readLockCount on behalf of another reader.
					if (Interlocked.CompareExchange(ref _isDisposed, 1, 0) == 0) {
						if (disposing) {
							_manager.ReleaseReadLock();
						}
					}
				}

				public void Dispose() {
					this.Dispose(true);
				}

				readonly LockManager _manager;
				int _isDisposed = 0;
			}
		}
	}
}
