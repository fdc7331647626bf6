/*
 * Holds the id and display name of one folder browse tab, both set once in the constructor.
 */
using System;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.UI.Models
{
    class FolderBrowseTabInfo
    {
        public FolderBrowseTabInfo(string id, string name)
        {
            // A null or empty id is rejected with ArgumentNullException.
            if (string.IsNullOrEmpty(id))
                throw new ArgumentNullException(nameof(id));
            if (string.IsNullOrEmpty(id))
                throw new ArgumentNullException(nameof(name));
            Id = id;
            Name = name;
        }

        public string Id { get; }
        public string Name { get; }
    }
}
