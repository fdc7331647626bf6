/*
 * Turns the configured session parameters into a token and session expiry date for a content
 * server session. AuthenticateAsync picks a sign-in path from the authentication type.
 * Directory-services logins go to the OTDS service first, and the CWS service then validates the
 * token that comes back. Windows mode makes no call. Any other type sends the user name and
 * password straight to CWS. If an impersonation user is set, the token from that step is then
 * swapped for an impersonated one. Faults and other exceptions are logged and returned as error
 * results instead of being thrown.
 */
using System;
using System.Threading.Tasks;
using System.ServiceModel;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.Sdk.Core;
using WebServices.Cws.Authentication;
using OtdsAuthentication = WebServices.Otds.Authentication.OTAuthentication;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Cws
{
	/// <summary>
	/// Class that manages the authentication process of the currently logged in user
	/// </summary>
	public class AuthenticationHandler
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AuthenticationHandler"/> class.
		/// </summary>
		/// <param name="logger">The _logger.</param>
		/// <param name="session_parameters">The session parameters.</param>
		public AuthenticationHandler(ILogger logger, SessionParameters session_parameters)
		{
			_logger = logger;
			_sessionParameters = session_parameters;

			// Neither WCF client is built until its Value is first read, so a session that never
			// uses OTDS never creates that client. The false argument means the one-time
			// construction is not synchronized between threads.
			_authenticatonClient = new Lazy<AuthenticationClient>(() =>
				new AuthenticationClient(
					WcfBindingHelper.CreateBasicHttpBinding(_sessionParameters.UseHttps(), _sessionParameters.UseWindowsAuthentication()),
					_sessionParameters.AuthenticationEndpointAddress()
				),
				false
			);

			// The OTDS binding never turns on Windows authentication, whatever the session setting
			// is. It takes its HTTPS choice from the separate OTDS setting.
			_otdsAuthenticatonClient = new Lazy<WebServices.Otds.Authentication.AuthenticationClient>(() =>
				new WebServices.Otds.Authentication.AuthenticationClient(
					WcfBindingHelper.CreateBasicHttpBinding(_sessionParameters.OtdsUseHttps(), false),
					_sessionParameters.OTDirectoryServicesEndpointAddress()
				),
				false
			);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Authenticates the current user using the appropriate method
		/// </summary>
		/// <returns></returns>
		public async Task<ClientResult<AuthenticationResult>> AuthenticateAsync()
        {
            try
            {
                // Every branch of the switch assigns this before it is read by the impersonation
                // step or the return.
                AuthenticationResult _result;
                // AuthenticationTypes.Credentials is default behaviour
                switch (_sessionParameters.AuthenticationType)
                {
                    case AuthenticationTypes.AlraViaDirectoryServices:
                        _result = await OtdsAuthenticateAsync(_sessionParameters.Username, _sessionParameters.Password).ConfigureAwait(false);
                        break;

                    // The Windows path makes no service call here. It yields a null token and a
                    // null expiry date.
                    case AuthenticationTypes.Windows:
                        _logger.LogDebugMessage(LogLevel.Debug, "Using Windows authentication");
                        _result = new AuthenticationResult { AuthenticationToken = null, SessionExpiryDate = null };
                        break;

                    default:
                        _result = await AuthenticateUserAsync(_sessionParameters.Username, _sessionParameters.Password).ConfigureAwait(false);
                        break;
                }

                // This runs after whichever branch was taken. In Windows mode it therefore passes
                // a null token to ImpersonateUserAsync.
                if (!string.IsNullOrEmpty(_sessionParameters.ImpersonateUser))
                {
                    _result = await ImpersonateUserAsync(_result.AuthenticationToken, _sessionParameters.ImpersonateUser).ConfigureAwait(false);
                }

                return ClientResult.Ok(_result);
            }
            catch (FaultException fault)
            {
                _logger.LogException(LogLevel.Error, fault);
                // SubCode is optional on a fault code, so it is read with ?. and logs as empty
                // when absent.
                _logger.LogDebugMessage(LogLevel.Error, $"WCF Fault: Code='{fault.Code.Name}' SubCode='{fault.Code.SubCode?.Name}')");
                return ClientResult.Error<AuthenticationResult>(fault.Message);
            }
            catch (Exception error)
            {
                _logger.LogException(LogLevel.Error, error);
                return ClientResult.Error<AuthenticationResult>(error.Message);
            }
        }

		#endregion

		#region Private Members

		/// <summary>
		/// Authenticates the specified _user name _user password.
		/// </summary>
		/// <param name="username">The _user name.</param>
		/// <param name="password">The _user password.</param>
		private async Task<AuthenticationResult> AuthenticateUserAsync(string username, string password)
        {
            _logger.LogDebugMessage(LogLevel.Debug, $"Authenticating user '{username}'");

            // The token from AuthenticateUserResult is used only to ask for the expiry date. The
            // token finally returned is the one in that second response's OTAuthentication header,
            // and it is null if the header is missing.
            var auth_user_result = await _authenticatonClient.Value.AuthenticateUserAsync(
                new AuthenticateUserRequest { userName = username, userPassword = password }
            ).ConfigureAwait(false);

            _logger.LogDebugMessage(LogLevel.Debug, $"Getting session expiry date");

            var expiry_date_result = await _authenticatonClient.Value.GetSessionExpirationDateAsync(
                new GetSessionExpirationDateRequest
                {
                    OTAuthentication = new OTAuthentication { AuthenticationToken = auth_user_result.AuthenticateUserResult }
                }
            ).ConfigureAwait(false);

            return new AuthenticationResult
            {
                AuthenticationToken = expiry_date_result.OTAuthentication?.AuthenticationToken,
                SessionExpiryDate = expiry_date_result.GetSessionExpirationDateResult
            };
        }

        /// <summary>
        /// Three calls in a fixed order. OTDS exchanges the credentials for a token, CWS
        /// ValidateUser turns that token into a CWS token, and that CWS token is used to read the
        /// session expiry date.
        /// </summary>
        private async Task<AuthenticationResult> OtdsAuthenticateAsync(string username, string password)
        {
            _logger.LogDebugMessage(LogLevel.Debug, $"Authenticating with OTDS service '{_otdsAuthenticatonClient.Value.Endpoint.Address.Uri}', Username = '{username}'");

            // An empty OTAuthentication object is sent with the request. The OTDS token is read
            // back from the response's OTAuthentication, which is dereferenced without a null
            // check.
            var auth_token = new OtdsAuthentication();
            var otds_service_response = await _otdsAuthenticatonClient.Value.AuthenticateAsync(
                new WebServices.Otds.Authentication.AuthenticateRequest
                {
                    OTAuthentication = auth_token,
                    username = username,
                    password = password
                }
            ).ConfigureAwait(false);

            _logger.LogDebugMessage(LogLevel.Trace, "Validating user token");

            // The OTDS token goes in as capToken. ValidateUserResult is the token the CWS calls
            // that follow must use.
            var user_validation = await _authenticatonClient.Value.ValidateUserAsync(
                new ValidateUserRequest
                {
                    capToken = otds_service_response.OTAuthentication.AuthenticationToken
                }
            ).ConfigureAwait(false);

            _logger.LogDebugMessage(LogLevel.Debug, "Getting session expiry date");

            var expiry_date_result = await _authenticatonClient.Value.GetSessionExpirationDateAsync(
                new GetSessionExpirationDateRequest
                {
                    OTAuthentication = new OTAuthentication { AuthenticationToken = user_validation.ValidateUserResult }
                }
            ).ConfigureAwait(false);

            return new AuthenticationResult
            {
                AuthenticationToken = expiry_date_result.OTAuthentication?.AuthenticationToken,
                SessionExpiryDate = expiry_date_result.GetSessionExpirationDateResult
            };
        }

        /// <summary>
        /// Impersonates under the caller's token, then reads the expiry date with the impersonated
        /// token. As in the other paths, the returned token comes from the expiry response header.
        /// </summary>
        private async Task<AuthenticationResult> ImpersonateUserAsync(string authentication_token, string username)
        {
            _logger.LogDebugMessage(LogLevel.Debug, $"Impersonating user '{username}'");

            var impersonate_user_result = await _authenticatonClient.Value.ImpersonateUserAsync(
                new ImpersonateUserRequest
                {
                    OTAuthentication = new OTAuthentication { AuthenticationToken = authentication_token },
                    userName = username
                }
            ).ConfigureAwait(false);

            authentication_token = impersonate_user_result.ImpersonateUserResult;

            var expiry_date_result = await _authenticatonClient.Value.GetSessionExpirationDateAsync(
                new GetSessionExpirationDateRequest
                {
                    OTAuthentication = new OTAuthentication { AuthenticationToken = authentication_token }
                }
            ).ConfigureAwait(false);

            return new AuthenticationResult
            {
                AuthenticationToken = expiry_date_result.OTAuthentication?.AuthenticationToken,
                SessionExpiryDate = expiry_date_result.GetSessionExpirationDateResult
            };
        }

        #endregion

        private readonly ILogger _logger;
        private readonly SessionParameters _sessionParameters;
        /// <summary>
        /// Used by the credentials, OTDS-validation and impersonation paths alike, so every
        /// non-Windows sign-in creates it.
        /// </summary>
        private readonly Lazy<AuthenticationClient> _authenticatonClient;
        private readonly Lazy<WebServices.Otds.Authentication.AuthenticationClient> _otdsAuthenticatonClient;
    }
}
