using System;
using System.Net;
using DotCMIS.Binding;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.UI.Forms;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
	/// <summary>
	/// Claims-based sign-in for the CMIS session: the sign-in page is shown once (<see cref="ClaimsWebClient"/>) and the
	/// cookies that it ends with go with every request to the server.
	/// </summary>
	internal class ClaimsAuthProvider : IAuthenticationProvider
	{
		private readonly ILogger _logger;
		private readonly Uri _serverUrl;
		private CookieCollection _cookies;

		public ClaimsAuthProvider(ILogger logger, Uri server_url)
		{
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_serverUrl = server_url ?? throw new ArgumentNullException(nameof(server_url));
		}

		public void Authenticate(object connection)
		{
			if (_cookies == null)
			{
				_logger.LogDebugMessage(LogLevel.Trace, "Showing claims sign-in for '" + _serverUrl + "'");
				using (var client = new ClaimsWebClient(_logger))
				{
					if (!client.ShowForm(_serverUrl, out var cookies))
						throw new UnauthorizedAccessException("Claims-based sign-in was cancelled");
					_cookies = cookies;
				}
			}
			if (connection is HttpWebRequest request)
			{
				request.CookieContainer = request.CookieContainer ?? new CookieContainer();
				request.CookieContainer.Add(_serverUrl, _cookies);
			}
		}
	}
}
