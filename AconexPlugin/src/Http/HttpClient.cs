/*
 * Sends HTTP requests against a base URL and returns a fully buffered Response. Get, Post, Put and
 * Delete all go through CreateRequest. It joins the path to the base URL, applies Accept and
 * ContentType, lets subclasses add headers, writes any body and reads the reply. Headers set
 * before a call apply to that one request only, because CreateRequest clears them afterwards even
 * when it throws.
 */
using System;
using System.IO;
using System.Net;
using PriraTor.PluginUtils.Common;
using NameValueCollection = System.Collections.Specialized.NameValueCollection;

namespace AconexPlugin.Http
{
	public abstract class HttpClient
	{
		private readonly Uri _baseUrl;
		private readonly PluginLogger _logger;
		private string _accepts = ContentTypes.Xml;
		private string _contentType = ContentTypes.Xml;
		private readonly NameValueCollection _headers;



		public HttpClient(Uri base_url, PluginLogger logger)
		{
			_baseUrl = base_url;
			_logger = logger;
			_headers = new NameValueCollection();
		}


		public Uri BaseUrl
		{
			get { return _baseUrl; }
		}

		protected PluginLogger Logger
		{
			get { return _logger; }
		}

		protected string Accept
		{
			get { return _accepts; }
			set { _accepts = value; }
		}

		protected string ContentType
		{
			get { return _contentType; }
			set { _contentType = value; }
		}

		protected NameValueCollection Headers
		{
			get { return _headers; }
		}


		private Response CreateRequest(string method, string relative_uri, Stream content = null)
		{
			return CreateRequest(method, new Uri(relative_uri, UriKind.Relative), content);
		}

		private Response CreateRequest(string method, Uri relative_uri, Stream content = null)
		{
			try
			{
				var request_uri = _baseUrl;
				if (relative_uri != null)
				{
					// Joins by text after dropping the path's leading slashes: a base ending in
					// "api/" plus "/projects" gives "api/projects". The base URL must therefore
					// end with a slash, or its last segment merges with the path.
					request_uri = new Uri(_baseUrl.AbsoluteUri + relative_uri.ToString().TrimStart('/'));
				}

				var request = (HttpWebRequest)WebRequest.Create(request_uri);
				request.Method = method;
				request.Accept = Accept;
				request.ContentType = ContentType;
				request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;

				_logger.LogInfoNormal("Creating http request: {0} {1}", method, request_uri);
				AppendHeaders(request);
				WriteContent(request, content);
				return GetResponse(request);
			}
			finally
			{
				_headers.Clear();
			}
		}

		protected virtual void AppendHeaders(HttpWebRequest request)
		{
			Logger.LogInfoDetail("Appending headers: Count={0}", _headers.Count);

			foreach (var key in _headers.AllKeys)
			{
				request.Headers.Add(key, _headers[key]);
			}
		}

		private void WriteContent(HttpWebRequest request, Stream content)
		{
			if (content != null)
			{
				Logger.LogInfoDetail("Writing content: Length={0}", content.Length);

				if (content != null)
				{
					// ContentLength is the full stream Length while copying starts at the current
					// position, so callers rewind content before passing it.
					request.ContentLength = content.Length;

					using (var requestStream = request.GetRequestStream())
					{
						content.CopyTo(requestStream);
					}
				}
			}
		}

		private Response GetResponse(HttpWebRequest request)
		{
			Logger.LogInfoDetail("Getting http response");

			try
			{
				// The Response constructor copies the body, so the HttpWebResponse can be closed
				// here.
				using (var response = (HttpWebResponse) request.GetResponse())
				{
					return new Response(response);
				}
			}
			catch (WebException error)
			{
				// Error statuses arrive as WebException. When a reply exists it is returned like
				// any other, so callers can read its status and body; failures without a reply,
				// such as a timeout, are rethrown.
				if (error.Response == null)
				{
					throw;
				}

				return new Response((HttpWebResponse) error.Response);
			}
		}

		protected Response Get(string relative_uri, Stream content = null)
		{
			return CreateRequest("GET", relative_uri, content);
		}

		protected Response Post(string relative_uri, Stream content = null)
		{
			return CreateRequest("POST", relative_uri, content);
		}

		protected Response Put(string relative_uri, Stream content = null)
		{
			return CreateRequest("PUT", relative_uri, content);
		}

		protected Response Delete(string relative_uri, Stream content = null)
		{
			return CreateRequest("DELETE", relative_uri, content);
		}
	}
}
