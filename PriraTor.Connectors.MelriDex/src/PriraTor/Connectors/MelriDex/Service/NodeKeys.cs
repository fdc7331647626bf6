/*
 * Identifies a browse node by its type and path and converts it to and from a query-string-like
 * key. Serialise writes the type's mapped name and the path, both percent-escaped, and Deserialise
 * parses that form back, turning the name into a type through the same table.
 */
using PriraTor.Connectors.MelriDex.Library;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.MelriDex.Service
{
    /// <summary>
    /// MELDABEX Context Container Keys
    /// </summary>
    internal class NodeKeys
    {
        /// <summary>
        /// The only types that can be named, serialised or parsed; a type missing here makes
        /// TypeName and Serialise throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<NodeTypes, string> _typeMap = new Dictionary<NodeTypes, string>
        {
            { NodeTypes.ServerRoot, "ServerRoot" },
            { NodeTypes.DomainsTab, "DomainsTab" },
            { NodeTypes.FavouritesTab, "FavouritesTab" },
            { NodeTypes.Domain, "Domain"},
            { NodeTypes.Folder, "Folder"},
            { NodeTypes.Document, "Document" }
        };


        public NodeTypes Type { get; set; }

        public string TypeName
        {
            get { return _typeMap[this.Type]; }
        }

        public string Path { get; set; }


        public NodeKeys()
        {
        }

        public NodeKeys(NodeTypes type, string path)
        {
            this.Type = type;
            this.Path = path;
        }

        /// <summary>A node with no path: the virtual tabs and the server root.</summary>
        public NodeKeys(NodeTypes type)
            : this(type, null)
        {
        }

        /// <summary>Keys for a node of the library's kind (document, domain or folder), as search results name them.</summary>
        public NodeKeys(Library.NodeTypes type, string path)
            : this((NodeTypes)Enum.Parse(typeof(NodeTypes), type.ToString()), path)
        {
        }


        /// <summary>
        /// Example: Folder with path "/A B" gives type=Folder&amp;path=%2FA%20B. A null path is
        /// written as empty and comes back as an empty string, not null.
        /// </summary>
        public string Serialise()
        {
            var type_str = Uri.EscapeDataString(_typeMap[this.Type]);
            var path_str = Uri.EscapeDataString(this.Path ?? "");
            return "type=" + type_str + "&path=" + path_str;
        }

        public static NodeKeys Deserialise(string input_value)
        {
            var instance = new NodeKeys();

            // Escaping keeps '&' and '=' out of values, so Serialise output splits cleanly.
            // Unknown keys are ignored, a missing type leaves the default enum value, and a pair
            // without '=' makes key_value[1] throw.
            var pairs = input_value.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var p in pairs)
            {
                var key_value = p.Split(new[] { '=' });
                var key = key_value[0];
                var value = Uri.UnescapeDataString(key_value[1]);
                switch (key)
                {
                    case "type":
                        instance.Type = NodeTypeFromName(value);
                        break;
                    case "path":
                        instance.Path = value;
                        break;
                }
            }

            return instance;
        }

        private static NodeTypes NodeTypeFromName(string name)
        {
            // The presence check is case-sensitive, so "folder" throws here even though the lookup
            // below ignores case.
            if (_typeMap.ContainsValue(name) == false)
            {
                throw new Exception("Invalid item type: " + name);
            }

            return _typeMap.First(i => string.Equals(i.Value, name, StringComparison.OrdinalIgnoreCase)).Key;
        }
    }
}
