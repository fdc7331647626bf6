using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.PluginUtils.Common
{
	/// <summary>
	/// The extension forms of DateUtil and MimeUtil that plug-ins (016's DocuShare) call on strings, and WebUtil's URL
	/// clean-up.
	/// </summary>
	public static class UtilExtensions
	{
		public static string FormatDateTimeIso8601(this string date_string) => DateUtil.FormatDateTimeIso8601(date_string);

		public static string GetMimeTypeFromExtension(this string extension) => MimeUtil.GetMimeTypeFromExtension(extension);
	}

	public static class WebUtil
	{
		/// <summary>
		/// A server or proxy address as typed, made ready to build request URLs on: trimmed, "http://" put in front of a
		/// bare host name, and trailing '/' dropped (e.g. " docs.example:8080/ " gives "http://docs.example:8080").
		/// </summary>
		public static string CleanUrl(string url)
		{
			url = (url ?? "").Trim().TrimEnd('/');
			if (url.Length > 0 && !url.Contains("://"))
				url = "http://" + url;
			return url;
		}
	}
}
