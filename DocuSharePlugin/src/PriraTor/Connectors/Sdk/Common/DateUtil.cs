/*
 * Converts any parsable date string to UTC text with second precision, wrapping parse failures in
 * an exception that names the input.
 */
using System;

namespace PriraTor.Connectors.Sdk.Common
{
    public static class DateUtil
    {
        public static String FormatDateTimeIso8601(this String date_string)
        {
            try
            {                                
                DateTime original = DateTime.Parse(date_string);
                // A value with no offset has Unspecified kind and is treated as local; K then
                // prints Z.
                DateTime utc = original.ToUniversalTime();
                return utc.ToString("yyyy-MM-ddTHH:mm:ssK");
            }
            catch (Exception e)
            {
                throw new Exception("Unable to parse date string: " + date_string, e);
            }
        }
    }
}
