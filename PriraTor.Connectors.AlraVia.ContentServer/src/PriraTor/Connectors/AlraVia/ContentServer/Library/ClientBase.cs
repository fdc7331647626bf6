/*
 * Serves as the base for service clients that run requests under one shared Session and its
 * authentication token. ExecuteRequestAsync first makes sure a usable token exists, authenticating
 * if the token is empty or the expiry has passed. It then calls the supplied request delegate with
 * the session's token. If the server answers with a session-expired fault, it clears the session,
 * authenticates again and retries once. Faults and other exceptions are logged and returned as
 * error results instead of being thrown.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Cws;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library
{
    public abstract class ClientBase
    {
        public ILogger Logger { get; set; }
        public Session Session { get; }

        public ClientBase(ILogger logger, Session session)
        {
            Logger = logger ?? throw new ArgumentNullException(nameof(logger));
            Session = session ?? throw new ArgumentNullException(nameof(session));
        }

        /// <summary>
        /// A session with no expiry time never counts as expired here, so only an empty token
        /// triggers authentication in that case.
        /// </summary>
        private async Task<ClientResult> EnsureAuthenticatedAsync()
        {
            if (!Session.IsAuthenticated || Session.HasExpired)
            {
                return await AuthenticateAsync().ConfigureAwait(false);
            }

            return ClientResult.Ok();
        }

        /// <summary>
        /// Builds a new handler from the session's parameters on every call, so the current
        /// endpoint and credential settings are always used.
        /// </summary>
        public async Task<ClientResult> AuthenticateAsync()
        {
            var authentication_handler = new AuthenticationHandler(Logger, Session.SessionParameters);

            var result = await authentication_handler.AuthenticateAsync().ConfigureAwait(false);

            if (result.Success)
            {
                Logger.LogDebugMessage(LogLevel.Debug, $"Authentication successful: ExpiryTime={result.Value.SessionExpiryDate}");

                Session.AuthenticationToken = result.Value.AuthenticationToken;
                Session.ExpiryTime = result.Value.SessionExpiryDate;
            }
            else
            {
                // Clearing both values leaves IsAuthenticated false, so the next request tries to
                // authenticate again rather than sending a stale token.
                Session.AuthenticationToken = null;
                Session.ExpiryTime = null;
            }

            return result;
        }

        /// <summary>
        /// The delegate receives the current token and performs one service call with it.
        /// </summary>
        protected delegate Task<TResult> RequestDelegate<TResult>(ConvertableAuthenticationToken authentication_token);

        protected async Task<ClientResult<TResult>> ExecuteRequestAsync<TResult>(RequestDelegate<TResult> request)
        {
            var result = await EnsureAuthenticatedAsync().ConfigureAwait(false);

            if (!result.Success)
            {
                // When authentication fails, the request is never sent and the failure is passed
                // on under the requested result type.
                return result.AsType<TResult>();
            }

            // The outer catches also see exceptions from the retry and from re-authentication
            // inside the inner catch, so a second expired-session fault ends in an error result.
            try
            {
                try
                {
                    return ClientResult.Ok(await request(Session.GetAuthenticationToken()).ConfigureAwait(false));
                }
                catch (FaultException e) when (e.Code.Name.Equals("Core.SessionExpired", StringComparison.InvariantCultureIgnoreCase))
                {
                    Logger.LogDebugMessage(LogLevel.Debug, "Invalidating expired session");

                    // The session is invalidated before re-authenticating, so a failed
                    // re-authentication still leaves no stale token behind.
                    Session.Invalidate();

                    result = await AuthenticateAsync().ConfigureAwait(false);

                    if (!result.Success)
                    {
                        return result.AsType<TResult>();
                    }

                    Logger.LogDebugMessage(LogLevel.Debug, "Executing request (second attempt)");

                    return ClientResult.Ok(await request(Session.GetAuthenticationToken()).ConfigureAwait(false));
                }
            }
            catch (FaultException fault_exception)
            {
                Logger.LogException(LogLevel.Error, fault_exception);

                Logger.LogDebugMessage(LogLevel.Error, $"WCF Fault: Code={fault_exception.Code.Name} SubCode={fault_exception.Code.SubCode?.Name}");

                return ClientResult.Error<TResult>(StatusCodes.Error, fault_exception.Message);
            }
            catch (Exception exception)
            {
                Logger.LogException(LogLevel.Error, exception);

                return ClientResult.Error<TResult>(StatusCodes.Error, exception.Message);
            }
        }
    }

}
