/*
 * Caches RESession objects in a list and returns a connected one for a given set of
 * ConnectionSettings. GetSession calls GetOrCreate, which looks for a cached session with the same
 * database number, user name and password. A match that has disconnected is disposed and dropped,
 * and a fresh, unconnected session is created when nothing remains. GetSession then reuses the
 * connection or connects. On failure it logs the error, removes the session and disposes it.
 * RemoveExpired and RemoveAll prune the cache, and Dispose releases every session.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.RaisersEdge;
using PriraTor.Connectors.RaisersEdge.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Common
{
    internal class SessionManager
    {
        private readonly List<RESession> _sessions;

        public SessionManager()
        {
            _sessions = new List<RESession>();
        }

        private RESession Create(IContext context)
        {
            var session = new RESession();
            _sessions.Add(session);
            return session;
        }

        private RESession Get(IContext context, ConnectionSettings connection_settings)
        {
            foreach (var session in _sessions)
            {
                // The user name is compared without regard to case, but the password is compared
                // with case.
                if (connection_settings.DatabaseNumber == session.DatabaseID &&
                    string.Equals(connection_settings.UserName, session.UserName, StringComparison.CurrentCultureIgnoreCase) &&
                    string.Equals(connection_settings.Password, session.Password, StringComparison.CurrentCulture))
                {
                    context.LogDebugMessage(LogLevel.Info, "Found session: Database={0}, User={1}", session.DatabaseID, session.UserName);
                    return session;
                }
            }
            // Null means no cached session matches, and GetOrCreate takes this as the signal to
            // create one.
            return null;
        }

        private RESession GetOrCreate(IContext context, ConnectionSettings connection_settings)
        {
            var session = Get(context, connection_settings);
            // A cached session that has disconnected is disposed and dropped. The new-session
            // branch below then runs because session is cleared here.
            if (session != null && !session.IsConnected(context))
            {
                context.LogDebugMessage(LogLevel.Debug, "Removing expired session: Database={0}, User={1}", session.DatabaseID, session.UserName);

                _sessions.Remove(session);
                session.Dispose();
                session = null;
            }

            // Note that after an expired session is disposed, session is null, so this
            // branch creates a new session.
            if (session == null)
            {
                context.LogDebugMessage(LogLevel.Debug, "Creating new session");
                // The new session is not connected yet; GetSession connects it after this method
                // returns.
                session = new RESession();
                _sessions.Add(session);
            }

            return session;
        }

        public bool GetSession(IContext context, ConnectionSettings connection_settings, out RESession session)
        {
            session = GetOrCreate(context, connection_settings);

            // A session found in the cache that is still connected is returned as it is, with no
            // new login.
            if (session.IsConnected(context))
            {
                context.LogDebugMessage(LogLevel.Debug, "Reusing existing connection: UserID={0}", session.CurrentUserID);
                return true;
            }

            context.LogDebugMessage(LogLevel.Debug, "Connecting to server: Database={0}, User={1}", connection_settings.DatabaseNumber, connection_settings.UserName);

            var error_message = "";
            // Connect reports failure through its return value and writes the reason into
            // error_message by ref.
            if ((session.Connect(context, connection_settings.UserName, connection_settings.Password, connection_settings.DatabaseNumber, ref error_message)))
            {
                context.LogDebugMessage(LogLevel.Debug, "Connection successful (UserID = {0})", session.CurrentUserID);
                return true;
            }

            context.LogDebugMessage(LogLevel.Error, error_message);
            context.LogUserErrorMessage(error_message);

            // The failed session is removed and disposed, so the next call starts with a fresh
            // one. The out parameter still refers to this disposed object when false is returned.
            _sessions.Remove(session);
            session.Dispose();
            return false;
        }

        public void RemoveExpired(IContext context)
        {
            // Looping over a copy lets sessions be removed from _sessions without breaking the
            // enumeration.
            foreach(var session in new List<RESession>(_sessions))
            {
                try
                {
                    if (!session.IsConnected(context))
                    {
                        context.LogDebugMessage(LogLevel.Debug, "Removing session: Database={0}, User={1}", session.DatabaseID, session.UserName);

                        _sessions.Remove(session);
                        session.Dispose();
                    }
                }
                catch(Exception ex)
                {
                    // A failure while checking or disposing one session is logged, and the loop
                    // goes on to the rest.
                    context?.LogDebugMessage(LogLevel.Warning, ex.Message);
                    // swallow the exception so the loop can carry on
                    continue;
                }
            }
        }

        public void RemoveAll(IContext context)
        {
            foreach (var session in new List<RESession>(_sessions))
            {
                try
                {
                    // Context can be null here, because Dispose calls this method without one.
                    context?.LogDebugMessage(LogLevel.Debug, "Removing session: Database={0}, User={1}", session.DatabaseID, session.UserName);

                    _sessions.Remove(session);
                    session.Dispose();
                }
                catch (Exception ex)
                {
                    context?.LogDebugMessage(LogLevel.Warning, ex.Message);
                    // swallow the exception so the loop can carry on
                    continue;
                }
            }
        }

        /// <summary>
        /// Passing null turns off logging while every cached session is removed and disposed.
        /// </summary>
        public void Dispose() => RemoveAll(null);
    }
}
