/*
 * Holds a copy of an HTTP reply: headers, content type, status, reason phrase and the whole body
 * in memory. It stays readable after the underlying connection is closed, and disposing it
 * releases only the buffered body.
 */
using System;
using System.IO;
using System.Net;
using NameValueCollection = System.Collections.Specialized.NameValueCollection;

namespace AconexPlugin.Http
{
	public class Response: IDisposable
	{
		private readonly Uri _responeUri;
		private readonly NameValueCollection _headers;
		private readonly string _contentType;
		private readonly HttpStatusCode _statusCode;
		private readonly string _reasonPhrase;
		private readonly MemoryStream _content;
		private bool _isDisposed = false;

		internal Response(HttpWebResponse response)
		{
			_responeUri = response.ResponseUri;
			// Copied into a new collection so the headers outlive the HttpWebResponse.
			_headers = new NameValueCollection(response.Headers);
			_contentType = response.ContentType;
			_statusCode = response.StatusCode;
			_reasonPhrase = response.StatusDescription;
			_content = new MemoryStream();
			
			CopyResponseStream(response);
		}


		private void CopyResponseStream(HttpWebResponse response)
		{
			using (var stream = response.GetResponseStream())
			{
				stream.CopyTo(_content);
				// Rewinds so that deserializing Content starts at the first byte.
				_content.Seek(0, SeekOrigin.Begin);
			}
		}


		public Uri ResponseUri
		{
			get { return _responeUri; }
		}

		public NameValueCollection Headers
		{
			get { return _headers; }
		}

		public string ContentType
		{
			get { return _contentType; }
		}

		public HttpStatusCode StatusCode
		{
			get { return _statusCode; }
		}

		public string ReasonPhrase
		{
			get { return _reasonPhrase; }
		}

		public MemoryStream Content
		{
			get { return _content; }
		}

		/// <summary>
		/// Disposes the body once; repeat calls do nothing, and any exception is swallowed.
		/// </summary>
		public void Dispose()
		{
			try
			{
				if (!_isDisposed)
				{
					_content.Dispose();
					_isDisposed = true;
				}
			}
			catch
			{
			}
		}
	}
}
