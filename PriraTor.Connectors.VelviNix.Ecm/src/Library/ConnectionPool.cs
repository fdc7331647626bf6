/*
 * Keeps a bounded set of repository connections that callers borrow and return, reusing an idle
 * one whose settings match. A counting semaphore sized to the pool caps how many callers hold a
 * connection at once, and a lock guards the list itself. Acquire waits on the semaphore, then
 * prunes stale idle entries, then reuses, evicts or creates an entry. Release marks the entry idle
 * and frees the slot. Each successful Acquire must be paired with exactly one Release, otherwise
 * that slot stays taken.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
	internal class ConnectionPool: IDisposable
	{
		readonly IList<PooledConnection> _connections;

		private readonly ClientFactoryDelegate _clientFactory;
		private readonly int _size;
		private readonly object _locker;
		/// <summary>
		/// Counts free slots and starts full at _size, so at most _size callers get past WaitOne
		/// before a Release.
		/// </summary>
		private readonly Semaphore _sync;
		private bool _isDisposed;

		public ConnectionPool(int size, ClientFactoryDelegate client_factory)
		{
			_connections = new List<PooledConnection>();
			_clientFactory = client_factory;
			_size = size;
			_locker = new object();
			_sync = new Semaphore(_size, _size);
		}

		public IPooledConnection Acquire(ILogger logger, ConnectionParams parameters)
		{
			if (IsDisposed)
			{
				throw new ObjectDisposedException("Connection pool is disposed");
			}

			// Blocks with no timeout. The slot is taken before the lock, so callers waiting for a
			// slot do not hold _locker.
			_sync.WaitOne();

			try
			{
				lock (_locker)
				{
					CleanupConnections(logger);

					PooledConnection connection;

					if (SelectAvailableConnection(parameters, out connection))
					{
						connection.IsInUse = true;
						connection.Logger = logger;

						logger.LogDebugMessage(LogLevel.Debug, $"Using existing connection: Server={connection.Instance.ServerURL} UserID={connection.Instance.CurrentUser.MemberName}");

						return connection;
					}

					// Reached only when no idle entry matches. When the list is full, one idle
					// entry with other settings is closed to make room, and this throws if every
					// entry is in use.
					if (_connections.Count >= _size)
					{
						if (!DropNextInactiveConnection())
						{
							throw new Exception("Connection Pool has no available connections");
						}
					}

					connection = PooledConnection.Create(logger, this, parameters, _clientFactory);
					connection.IsInUse = true;
					_connections.Add(connection);

					logger.LogDebugMessage(LogLevel.Debug, $"Added new connection. Count={_connections.Count}");

					return connection;
				}
			}
			catch
			{
				// Returns the slot taken by WaitOne when lookup or creation fails, because the
				// caller gets no connection to Release.
				_sync.Release();
				throw;
			}
		}

		/// <summary>
		/// Returns a borrowed connection. An entry that is already disposed is removed from the
		/// list instead of being kept for reuse, and in both cases the semaphore slot is given
		/// back.
		/// </summary>
		public void Release(PooledConnection connection)
		{
			if (connection.IsDisposed)
			{
				// Drop the releasing connection
				lock (_locker)
				{
					_connections.Remove(connection);
				}
			}

			connection.IsInUse = false;
			_sync.Release();
		}

		/// <summary>
		/// Returns the first idle entry whose settings match exactly and marks it in use. The
		/// caller must hold _locker.
		/// </summary>
		private bool SelectAvailableConnection(ConnectionParams connection_parameters, out PooledConnection connection)
		{
			foreach (var conn in _connections)
			{
				if (conn.IsInUse)
				{
					continue;
				}

				if (connection_parameters.EqualTo(conn.Parameters))
				{
					connection = conn;
					connection.IsInUse = true;
					return true;
				}
			}

			connection = null;
			return false;
		}

		/// <summary>
		/// Closes and removes the first idle entry in list order, which is the earliest added of
		/// the idle ones still present. Returns false when every entry is in use, and the caller
		/// must hold _locker.
		/// </summary>
		private bool DropNextInactiveConnection()
		{
			var copy = new List<PooledConnection>(_connections);

			foreach (var conn in copy)
			{
				if (conn.IsInUse)
				{
					continue;
				}

				conn.Close();
				_connections.Remove(conn);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Drops idle entries that are disposed, past ExpiresAt, or no longer connected, and skips
		/// entries in use. The lock is re-entrant, so calling this from inside Acquire's lock does
		/// not deadlock.
		/// </summary>
		public void CleanupConnections(ILogger context)
		{
			lock (_locker)
			{
				// Iterates a copy because entries are removed from _connections inside the loop.
				var copy = new List<PooledConnection>(_connections);

				foreach (var conn in copy)
				{
					if (conn.IsInUse)
					{
						continue;
					}

					var keep = true;

					try
					{
						conn.Logger = context;

						if (conn.IsDisposed)
						{
							keep = false;
						}
						else if (DateTime.Now > conn.ExpiresAt)
						{
							keep = false;
						}
						else if (!conn.Instance.IsConnected)
						{
							keep = false;
						}
					}
					catch (Exception ex)
					{
						// A failing check leaves keep as true, so the entry survives this pass and
						// is checked again on the next Acquire.
						context.LogException(LogLevel.Warning, ex);
					}

					if (!keep)
					{
						try
						{
							// Removed before Close, so a Close that throws still leaves the entry
							// out of the pool.
							_connections.Remove(conn);
							context.LogDebugMessage(LogLevel.Debug, $"Removed connection. Count={_connections.Count}");
							conn.Close();
						}
						catch (Exception ex)
						{
							context.LogException(LogLevel.Warning, ex);
						}
					}
				}
			}
		}

		public bool IsDisposed => _isDisposed;

		/// <summary>
		/// Sets the flag once, snapshots the list under the lock, then disposes each connection
		/// outside the lock and disposes the semaphore last.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!_isDisposed)
			{
				_isDisposed = true;

				if (disposing)
				{
					List<PooledConnection> connections;
					lock (_locker)
					{
						connections = new List<PooledConnection>(_connections);
					}
					foreach (var conn in connections)
					{
						try
						{
							// Errors are swallowed so one failing connection does not stop the
							// rest from being disposed.
							conn.Dispose();
						}
						catch { }
					}

					_sync.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
		}
	}
}
