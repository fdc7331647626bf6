using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVik.Common;
using PriraTor.Models;

namespace GalmeVik.Integrations
{
    /// <summary>
    /// The references one integration returned for a document, in the order they were added.
    /// Lookups by name ignore case; lookups by type give the first match.
    /// </summary>
    public class IntegrationDocumentReferences
    {
        private readonly List<IntegrationDocumentReference> _items = new List<IntegrationDocumentReference>();

        /// <summary>
        /// The display name of the integration that made the references.
        /// </summary>
        public string IntegrationName { get; set; }

        public IEnumerable<IntegrationDocumentReference> Items => _items;

        public int Count => _items.Count;

        public void Add(IntegrationDocumentReference reference)
        {
            if (reference == null) throw new ArgumentNullException(nameof(reference));
            _items.Add(reference);
        }

        public IntegrationDocumentReference ItemByName(string name) =>
            _items.FirstOrDefault(item => string.Equals(item.Name, name, StringComparison.InvariantCultureIgnoreCase));

        public IntegrationDocumentReference ItemByType(IntegrationDocumentReferenceTypes reference_type) =>
            _items.FirstOrDefault(item => item.ReferenceType == reference_type);

        /// <summary>
        /// The internal value of the first document id reference, or null when there is none.
        /// </summary>
        public string DocumentId => ItemByType(IntegrationDocumentReferenceTypes.DocumentId)?.InternalValue;

        /// <summary>
        /// The internal value of the first document address reference, or null when there is none.
        /// </summary>
        public string DocumentUri => ItemByType(IntegrationDocumentReferenceTypes.DocumentUri)?.InternalValue;

        public IntegrationDocumentReferences Clone()
        {
            var clone = new IntegrationDocumentReferences { IntegrationName = IntegrationName };
            foreach (var item in _items)
                clone._items.Add(item.Clone());
            return clone;
        }

        public void WriteToDebugLog(MessageSeverity severity = MessageSeverity.InfoDetail)
        {
            MireTo.DebugMessage($"Document references from '{IntegrationName}': {_items.Count}", severity);
            foreach (var item in _items)
                MireTo.DebugMessage($"  {item.Name} ({item.ReferenceType}): internal='{item.InternalValue}' barcode='{item.BarcodeValue}' display='{item.UserDisplayName}: {item.UserDisplayValue}'", severity);
        }
    }
}
