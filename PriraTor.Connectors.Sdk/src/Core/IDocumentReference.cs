using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Core
{
    /// <summary>
    /// A reference to an uploaded or imported document, kept with the document by the host.
    /// </summary>
    public interface IDocumentReference
    {
        string Name { get; }
        string UserDisplayName { get; }
        string UserDisplayValue { get; }
        string BarcodeValue { get; }
        string InternalValue { get; }
        DocumentReferenceTypes ReferenceType { get; }
    }

    /// <summary>
    /// References unique by name; Add returns false when the name is already held.
    /// </summary>
    public interface IDocumentReferenceCollection : IEnumerable<IDocumentReference>
    {
        IDocumentReference this[int index] { get; }
        IDocumentReference this[string name] { get; }
        int Count { get; }
        IEnumerable<string> Names { get; }
        bool Add(string name, string display_name, string display_value, string internal_value, string barcode_value,
            DocumentReferenceTypes reference_type = DocumentReferenceTypes.Custom);
        bool Contains(string name);
        bool ContainsType(DocumentReferenceTypes reference_type);
        IDocumentReference ItemByIndex(int index);
        IDocumentReference ItemByName(string name);
        IDocumentReference FirstItemByType(DocumentReferenceTypes reference_type);
    }
}
