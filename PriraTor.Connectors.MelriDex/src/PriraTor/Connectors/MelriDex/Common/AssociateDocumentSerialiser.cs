/*
 * Turns AssociatedDocument values into text and back. Each one is written as its path, then " ||
 * ", then its association type as an integer. Join chains several of these with " ||| ", and
 * DeserialiseMany splits them apart again.
 */
using PriraTor.Connectors.MelriDex.Library;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.MelriDex.Common
{
    public static class AssociateDocumentSerialiser
    {
        const string part_separator = " || ";
        /// <summary>
        /// DeserialiseMany splits on this separator before Deserialise splits each piece on the
        /// shorter one. For "a || 1 ||| b || 2", splitting on " || " first would yield "a", "1 |||
        /// b" and "2".
        /// </summary>
        const string multi_separator = " ||| ";

        public static string Serialise(AssociatedDocument associated_document)
            => $"{associated_document.AssociatedDocumentPath}{part_separator}{Convert.ToInt32(associated_document.AssociationType)}";

        public static AssociatedDocument Deserialise(string input_value)
        {
            var parts = input_value.Split(new string []{part_separator}, StringSplitOptions.None);

            var path = parts[0];
            var association_type = (AssociationTypes)Convert.ToInt32(parts[1]);

            return new AssociatedDocument()
            {
                AssociatedDocumentPath = path,
                AssociationType = association_type
            };
        }

        public static string Join(string input_string, AssociatedDocument append_request)
        {
            var result = input_string;

            // An empty start gets no leading separator, so Join("", doc) gives "path || 1".
            // Joining a second document then gives "path || 1 ||| path2 || 0".
            if (!string.IsNullOrEmpty(result))
                result += multi_separator;

            result += Serialise(append_request);

            return result;
        }

        public static List<AssociatedDocument> DeserialiseMany(string input_value)
        {
            // RemoveEmptyEntries makes an empty input return an empty list instead of failing in
            // Deserialise.
            var parts = input_value.Split(new [] { multi_separator }, StringSplitOptions.RemoveEmptyEntries);

            return parts.Select((part) => Deserialise(part)).ToList();
        }
    }
}
