/*
 * An application exception for proxy failures that can also carry the URL involved.
 */
using System;

namespace SharePoint_Library
{
	[Serializable]
	public class SharePointProxyException : ApplicationException
	{
		/// <summary>
		/// Only the constructors that take a url set this field, and the others leave it null.
		/// </summary>
		public string Url;
		public SharePointProxyException() : base()
		{
		}

		public SharePointProxyException(string message) : base(message)
		{
		}

		public SharePointProxyException(string message, string url) : base (message) 
		{
			Url = url;
		}

		public SharePointProxyException(string message, Exception innerException) : base (message, innerException) 
		{
		}
		
		public SharePointProxyException(string message, string url, Exception innerException) : base (message, innerException) 
		{
			Url = url;
		}
	}
}
