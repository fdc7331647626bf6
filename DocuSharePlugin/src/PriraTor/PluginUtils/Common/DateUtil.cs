using System;

namespace PriraTor.PluginUtils.Common {
	public static class DateUtil {
		/// <summary>
		/// Formats the date in UTC as ISO 8601 format "2014-08-26T01:04:08Z"
		/// </summary>
		/// <param name="date_string">Date can be '22/10/2014 3:17 PM' or '22 Oct 2014 15:17:21 GMT' or  '2014-09-10T17:10:42.000+11:00'</param>
		public static string FormatDateTimeIso8601(string date_string) {
			try {
				// Parses using the current culture, so 01/02/2014 can mean different dates on
				// different machines; unspecified times are treated as local time.
				DateTime date = DateTime.Parse(date_string);
				DateTime universal_dt = date.ToUniversalTime();
				return universal_dt.ToString("yyyy-MM-ddTHH:mm:ssK");
			} catch (Exception ex) {
				throw new Exception("Unable to parse date string: " + date_string, ex);
			}
		}
	}
}
