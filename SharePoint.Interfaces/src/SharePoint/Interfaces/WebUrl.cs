using System;
using PriraTor.Plugins.Common;

namespace SharePoint.Interfaces
{
	public sealed class WebUrl
	{
		private Uri _siteUri;
		private Uri _pageUri;
		private string _siteRelativeFileUrl;
		private string _libraryRootFolder;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="web_uri"></param>
		/// <param name="page_uri"></param>
		public WebUrl(Uri web_uri, Uri page_uri)
		{
			// Both URIs must be non-null; GetComponents is called on each.
			_siteUri = web_uri;
			_pageUri = page_uri;
			// Url component extraction (with url-decoding)
			string page_url = page_uri.GetComponents(UriComponents.Path, UriFormat.SafeUnescaped);
			string web_url = web_uri.GetComponents(UriComponents.Path, UriFormat.SafeUnescaped);
			// Compare the two url components.
			PluginLogger.LogInfoDetail("Comparing page URI path '{0}' to web URI path '{1}'", page_url, web_url);
			// When the page path is not longer than the site path, FileUrl and ListRootFolder stay
			// null.
			if (page_url.NonNull().Length > web_url.NonNull().Length)
			{
				// It appears that the page is within the site, create a site relative path.
				_siteRelativeFileUrl = page_url.Substring(web_url.Length);
				// Extract the Library root.
				_libraryRootFolder = _siteRelativeFileUrl.TrimStart(new[] { '/' }).Split(new[] { '/' })[0];
			}
		}

		/// <summary>
		/// Site URI. 
		/// </summary>
		public Uri SiteUri
		{
			get { return _siteUri; }
		}

		/// <summary>
		/// Site URI as string
		/// </summary>
		public string SiteUrl
		{
			get { return _siteUri.ToString(); }
		}

		/// <summary>
		/// Page URI.
		/// </summary>
		public Uri PageUri
		{
			get { return _pageUri; }
		}

		/// <summary>
		/// Site-relative list root folder.
		/// </summary>
		public string ListRootFolder
		{
			get { return _libraryRootFolder; }
		}

		/// <summary>
		/// Site relative URL.
		/// </summary>
		public string FileUrl
		{
			get { return _siteRelativeFileUrl; }
		}
	}
}
