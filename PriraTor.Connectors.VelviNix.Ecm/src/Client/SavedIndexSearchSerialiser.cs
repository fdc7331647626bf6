/*
 * Converts saved index search lists to and from compact JSON with Json.NET, returning null instead
 * of throwing on failure. Exceptions are logged at Info level.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.UI.Models;
using Newtonsoft.Json;

namespace PriraTor.Connectors.VelviNix.Ecm.Client
{
    static class SavedIndexSearchSerialiser
    {
        public static string SerialiseOrNull(ILogger logger, List<SavedIndexSearch> value)
        {
            try
            {
                // A null list returns null without logging, while an empty list serialises to
                // "[]".
                if (value != null)
                    return JsonConvert.SerializeObject(value, Formatting.None);
            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Info, ex);
            }

            return null;
        }

        public static List<SavedIndexSearch> DeserialiseOrNull(ILogger logger, string value)
        {
            try
            {
                // Null or empty text returns null without a parse attempt; malformed JSON is
                // logged and also gives null, and so does the JSON literal null.
                if (!string.IsNullOrEmpty(value))
                    return JsonConvert.DeserializeObject<List<SavedIndexSearch>>(value);
            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Info, ex);
            }

            return null;
        }
    }
}
