/*
 * Packs an item's display name, id and optional user id into one string and parses them back.
 * Serialise writes "name || id" or "name || id | user_id", percent-encoding the id and user id so
 * a '|' inside them cannot be read as a delimiter. Deserialise reads the parts with a regex and
 * undoes that encoding.
 */
using System;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    public class ItemMoniker
    {
        public const string NAME_DELIMITER = "||";
        public const string NAME_DELIMITER_ESCAPED = @"\|\|";

        public const string USER_DELIMITER = "|";
        public const string USER_DELIMITER_ESCAPED = @"\|";

        /// <summary>
        /// The name group and the user-id group are both optional, and the match is not anchored.
        /// Example: "Inbox || abc%7C1 | u1" gives the name "Inbox ", the id "abc%7C1 " and the user
        /// id "u1", which Deserialise trims and unescapes.
        /// </summary>
        public static readonly Regex MONIKER_REGEX =
            new Regex(@"(\s*(?<name>[^|]+)\s*\|\|)?\s*(?<id>[^|]+)\s*(" + USER_DELIMITER_ESCAPED + @"\s*(?<user_id>[^|]+)\s*)?");

        public string Name { get; set; }

        public string Id { get; set; }

        public string UserId { get; set; }

        public string Serialise()
        {
            if (!string.IsNullOrEmpty(Id))
            {
                // The name is written without escaping. A null name gives " || id", and because
                // the regex reads the leading space as the name, it trims to "".
                var name = Name;
                var id = Uri.EscapeDataString(Id);

                if (!string.IsNullOrEmpty(UserId))
                {
                    var user_id = Uri.EscapeDataString(UserId);

                    return name + " " + NAME_DELIMITER + " " + id + " " + USER_DELIMITER + " " + user_id;
                }

                return name + " " + NAME_DELIMITER + " " + id;
            }

            // Without an id there is no moniker string at all.
            return null;
        }

        public static ItemMoniker DeserialiseOrNull(string moniker_string)
        {
            if (!string.IsNullOrEmpty(moniker_string))
            {
                return Deserialise(moniker_string);
            }
            return null;
        }

        /// <summary>
        /// When parsing fails, the whole input is taken as the id. Regex.Match throws on null, and
        /// the catch turns that into an Id of null.
        /// </summary>
        public static ItemMoniker Deserialise(string moniker_string)
        {
            string id, name, user_id;

            try
            {
                var matches = MONIKER_REGEX.Match(moniker_string);

                if (matches.Groups["id"].Success)
                {
                    id = Uri.UnescapeDataString(matches.Groups["id"].Value.Trim());
                    name = matches.Groups["name"].Success 
                           ? matches.Groups["name"].Value.Trim() 
                           : "";
                    user_id = matches.Groups["user_id"].Success
                        ? Uri.UnescapeDataString(matches.Groups["user_id"].Value.Trim())
                        : null;
                }
                else
                {
                    // Reached when no id group matches, for example when the input is only '|'
                    // characters.
                    id = moniker_string;
                    name = "";
                    user_id = null;
                }
            }
            catch
            {
                id = moniker_string;
                name = "";
                user_id = null;
            }

            return new ItemMoniker { Id = id, Name = name, UserId = user_id };
        }
    }
}
