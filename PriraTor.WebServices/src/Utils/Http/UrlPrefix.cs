/*
 * Splits a URL prefix into scheme, host and optional port with one regular expression. On a
 * mismatch it returns false with a null result.
 */
using System.Text.RegularExpressions;

namespace PriraTor.WebServices.Utils.Http
{
	public class UrlPrefix
	{
		public string Url { get; private set; }
		public string Scheme { get; private set; }
		public string Hostname { get; private set; }
		public string Port { get; private set; }

		public static bool TryParse(string url_prefix, out UrlPrefix result)
		{
			Match match = Regex.Match(
					url_prefix,
					"^(?<scheme>\\w+)://(?<hostname>[^/:]+)(:(?<port>\\d+))?"
				);

			if (!match.Success) {
				result = null;
				return false;
			}

			result = new UrlPrefix();
			result.Url = url_prefix;
			result.Scheme = match.Groups["scheme"].Value;
			result.Hostname = match.Groups["hostname"].Value;
			result.Port = match.Groups["port"].Value;

			return true;
		}
	}
}
