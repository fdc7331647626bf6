using PriraTor.Connectors.ObjectiveWebTalk.Library;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service.Actions;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace PriraTor.Connectors.ObjectiveWebTalk
{
    /// <summary>
    /// Manager is used to create a session for each connector instance.
    /// </summary>
    internal class SessionManager
    {
        private readonly List<ObjectiveSession> _sessions;

        /// <summary>
        /// Initializes a new instance of the <see cref="SessionManager"/> class.
        /// </summary>
        public SessionManager()
        {
            _sessions = new List<ObjectiveSession>();
        }

        /// <summary>
        /// Creates the specified context session.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="settings">The settings.</param>
        /// <returns>ObjectiveSession.</returns>
        private ObjectiveSession Create( IContextBase context, ConnectionSettings settings )
        {
            Credentials credentials = new Credentials( settings.Domain, settings.UserName, settings.Password );

            var session = ObjectiveSession.Create( context, settings.ServerUrl, credentials, settings.CredentialType );

            // The session is cached only after ObjectiveSession.Create returns, so a failed
            // sign-in leaves nothing behind to be reused.
            _sessions.Add( session );

            return session;
        }

        /// <summary>
        /// Gets the specified session.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="settings">The settings.</param>
        private ObjectiveSession Get( IContextBase context, ConnectionSettings settings )
        {
            foreach ( var session in _sessions )
            {
                // A session is reused only when URL, credential type, domain, user name and
                // password all match; domain and user name ignore case, the password does not.
                if ( Equals( settings.ServerUrl, session.ServerUrl )
                     && settings.CredentialType == session.CredentialType
                     && String.Equals( settings.Domain, session.Credentials.Domain, StringComparison.CurrentCultureIgnoreCase )
                     && String.Equals( settings.UserName, session.Credentials.UserName, StringComparison.CurrentCultureIgnoreCase )
                     && String.Equals( settings.Password, session.Credentials.Password, StringComparison.CurrentCulture ) )
                {
                    // The log line leaves out the password on purpose, so keep it out if fields
                    // are added.
                    context.LogDebugMessage( LogLevel.Trace,
                        $@"Found session: ServerUrl={session.ServerUrl}, CredentialType={session.CredentialType}, Domain={session.Credentials.Domain}, UserName={session.Credentials.UserName}" );

                    return session;
                }
            }

            // Null signals "not cached" to GetOrCreate, which then builds a new session.
            return null;
        }

        /// <summary>
        /// Gets or creates.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="settings">The settings.</param>
        private ObjectiveSession GetOrCreate( IContextBase context, ConnectionSettings settings )
        {
            var session = Get( context, settings );

            if ( session == null )
            {
                context.LogDebugMessage( LogLevel.Debug, "Creating new session" );

                session = Create( context, settings );
            }

            return session;
        }

        /// <summary>
        /// Gets the session.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="settings">The connection settings.</param>
        /// <param name="session">The session.</param>
        /// <param name="error_message">The error message.</param>
        /// <returns><c>true</c> if successful.</returns>
        public bool GetSession( IContextBase context, ConnectionSettings settings, out ObjectiveSession session, out string error_message )
        {
            session = null;
            error_message = null;

            // Any failure from lookup or creation, including a bad sign-in, comes back as false
            // with the exception message rather than being thrown to the caller.
            try
            {
                session = GetOrCreate( context, settings );

                return true;
            }
            catch ( Exception e )
            {
                context.LogException( LogLevel.Error, e, true );

                error_message = e.Message;

                return false;
            }
        }

        /// <summary>
        /// Removes all expired sessions.
        /// </summary>
        public void RemoveExpired( IContextBase context )
        {
        }

        /// <summary>
        /// Removes all.
        /// </summary>
        public void RemoveAll( IContextBase context )
        {
            // Iterates over a copy because the loop removes from _sessions, which would otherwise
            // break the enumeration.
            foreach ( var session in new List<ObjectiveSession>( _sessions ) )
            {
                // A failing close is logged and the session is still dropped from the list, so one
                // bad session cannot stop the rest from being removed.
                try
                {
                    ObjectiveSession.Close( context, session );
                }
                catch ( Exception e )
                {
                    // Context may be null when called from Dispose, hence the null-conditional
                    // logging.
                    context?.LogDebugMessage( LogLevel.Error, e.Message );
                }

                context?.LogDebugMessage( LogLevel.Debug, $@"Removing session: SessionId={session.SessionId}" );

                _sessions.Remove( session );
            }
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        public void Dispose()
        {
            // Passing null means nothing is logged during disposal.
            RemoveAll( null );
        }
    }
}
