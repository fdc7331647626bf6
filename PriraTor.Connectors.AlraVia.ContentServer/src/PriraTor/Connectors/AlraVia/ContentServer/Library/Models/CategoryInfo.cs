/*
 * Describes a category by name, version and id, with its attribute definitions as AttributeInfo
 * items.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Models
{
    public class CategoryInfo
    {
        public string Name { get; set; }

        public int Version { get; set; }

        public long Id { get; set; }

        public List<AttributeInfo> Attributes { get; set; }
    }
}
