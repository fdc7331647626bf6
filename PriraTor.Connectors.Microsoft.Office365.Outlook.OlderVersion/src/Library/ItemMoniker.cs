/*
 * Packs an item's name and id into one string and back, as the name, a space, ||, a space and the
 * escaped id; for example Name Report with Id a|b serialises to Report || a%7Cb.
 */
using System;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    public class ItemMoniker
    {
        public const string DELIMITER = "||";
        public const int DELIMITER_SIZE = 2;

        public string Name { get; set; }
        public string Id { get; set; } 

        public string Serialise()
        {
            var secret_name = Name;
            var escaped_id = Uri.EscapeDataString(Id);
            return secret_name + " " + DELIMITER + " " + escaped_id;
        }

        public static ItemMoniker DeserialiseOrNull(string moniker_string)
        {
            if (!string.IsNullOrEmpty(moniker_string))
            {
                return Deserialise(moniker_string);
            }

            return null;
        }

        public static ItemMoniker Deserialise(string moniker_string)
        {
            string secret_name, id;

            // Searching from the end finds the real delimiter even if the name contains ||, since
            // escaping turns every | in the id into %7C; the trims remove the padding spaces along
            // with any trailing spaces the name had.
            int split_index = moniker_string.LastIndexOf(DELIMITER);
            if (split_index > -1)
            {
                secret_name = moniker_string.Substring(0, split_index).TrimEnd();
                id = Uri.UnescapeDataString(moniker_string.Substring(split_index + DELIMITER_SIZE).TrimStart());
            } 
            else
            {
                secret_name = "";
                // Without a delimiter the whole string becomes the id as it stands, not unescaped,
                // and the name is empty.
                id = moniker_string;
            }    
            
            return new ItemMoniker()
            {
                Name = secret_name,
                Id = id,
            };
        }
    }
}
