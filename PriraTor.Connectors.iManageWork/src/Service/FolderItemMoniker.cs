/*
 * Converts a folder item's type and object id to and from text of the form
 * "type=...&objectid=...", with both values percent-escaped. Serialise and Deserialise share the
 * type-name table, so a moniker written by one is read back by the other. DeserialiseOrNull wraps
 * Deserialise with a guard for blank input.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.iManageWork.Service
{
    /// <summary>
    ///     Providers a representation of a moniker - the ItemType and the ObjectId as a string
    /// </summary>
    internal class FolderItemMoniker
    {
        /// <summary>
        /// Fixed table between item types and their text names, read in both directions, so each
        /// name must be unique. FavouritesTab is written as "Favourites", not as its enum name.
        /// </summary>
        private static readonly Dictionary<FolderItemTypes, string> _typeMap =
            new Dictionary<FolderItemTypes, string>
            {
                { FolderItemTypes.Client, "Client" },
                { FolderItemTypes.ClientsTab, "ClientsTab" },
                { FolderItemTypes.Document, "Document" },
                { FolderItemTypes.FavouritesTab, "Favourites" },
                { FolderItemTypes.Folder, "Folder" },
                { FolderItemTypes.Matter, "Matter" },
                { FolderItemTypes.MattersTab, "MattersTab" },
                { FolderItemTypes.RecentClientsTab, "RecentClientsTab" },
                { FolderItemTypes.RecentMattersTab, "RecentMattersTab" },
                { FolderItemTypes.Workspace, "Workspace" },
                { FolderItemTypes.ServerRoot, "ServerRoot" }
            };

        /// <summary>
        ///     Gets the type of object this moniker represents.
        /// </summary>
        public FolderItemTypes Type { get; set; }

        /// <summary>
        ///     Gets the object identifier of the object this moniker represents.
        /// </summary>
        public string ObjectId { get; set; }

        public FolderItemMoniker()
        {
        }

        public FolderItemMoniker(FolderItemTypes type, string object_id = null)
        {
            Type = type;
            ObjectId = object_id;
        }

        /// <summary>
        ///		Serialise the folder item moniker into a string. Will properly URL-Escape the content.
        /// </summary>
        public string Serialise()
        {
            // The indexer throws if Type has no entry in the table. Example: Folder with id "a b"
            // gives "type=Folder&objectid=a%20b", and a null id gives "objectid=" with an empty
            // value.
            var typeEscaped = Uri.EscapeDataString(_typeMap[Type]);
            return $"type={typeEscaped}&objectid={Uri.EscapeDataString(ObjectId ?? "")}";
        }

        public static FolderItemMoniker DeserialiseOrNull(string moniker_string)
        {
            // Null or empty input yields null instead of a moniker.
            return !string.IsNullOrEmpty(moniker_string) ? Deserialise(moniker_string) : null;
        }

        public static FolderItemMoniker Deserialise(string moniker_string)
        {
            var moniker = new FolderItemMoniker();
            // Serialise escapes '&' and '=' inside values as %26 and %3D, so splitting on the raw
            // separators cannot cut a value apart.
            var split_string = moniker_string.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var vector in split_string)
            {
                var vector_parts = vector.Split(new[] { '=' });
                var unescaped_data = Uri.UnescapeDataString(vector_parts[1]);

                // Unknown keys are ignored and a repeated key keeps its last value. If no type is
                // present, Type stays at its enum default.
                switch (vector_parts[0])
                {
                    case "type":

                        moniker.Type = NodeTypeFromName(unescaped_data);
                        break;

                    case "objectid":

                        moniker.ObjectId = unescaped_data;
                        break;
                }
            }

            return moniker;
        }

        private static FolderItemTypes NodeTypeFromName(string name)
        {
            // The name must match a table value exactly, or an exception is thrown.
            if (!_typeMap.ContainsValue(name))
            {
                throw new Exception("Invalid item type: " + name);
            }

            return _typeMap.First(i => string.Equals(i.Value, name, StringComparison.OrdinalIgnoreCase)).Key;
        }
    }
}
