/*
 * Sends every request with HTTP Basic authentication built from the stored credentials.
 */
using System;
using System.Net;
using PriraTor.PluginUtils.Common;

namespace AconexPlugin.Http
{
	public class BasicAuthHttpClient: HttpClient
	{
		private readonly UserCredentials _credentials;


		public BasicAuthHttpClient(Uri base_url, PluginLogger logger, UserCredentials credentials):
			base(base_url, logger)
		{
			_credentials = credentials;
		}


		public UserCredentials Credentials
		{
			get { return _credentials; }
		}


		protected override void AppendHeaders(HttpWebRequest request)
		{
			// Set has to run before base.AppendHeaders copies Headers onto the request. It is
			// repeated on every call because the base clears Headers after each request.
			Headers.Set("Authorization", "Basic " + _credentials.ToBase64String());
			base.AppendHeaders(request);
		}
	}
}
