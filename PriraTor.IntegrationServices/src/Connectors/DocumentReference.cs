/*
 * DocumentReference is a plain property bag describing one reference to a document.
 * DocumentReferences holds these in a dictionary keyed by name, compared case-insensitively with
 * the current culture. Items can only be added, never replaced or removed. They can be read by
 * name, by index in enumeration order, or as the first entry of a given reference type.
 */
using System;
using System.Linq;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.IntegrationServices.Connectors
{
  internal class DocumentReference : IDocumentReference
  {
    public string Name { get; set; }

    public string UserDisplayName { get; set; }

    public string UserDisplayValue { get; set; }

    public string BarcodeValue { get; set; }

    public string InternalValue { get; set; }

    public DocumentReferenceTypes ReferenceType { get; set; }
  }

  internal class DocumentReferences : IDocumentReferenceCollection
  {
    #region Construction / Destruction

    public DocumentReferences()
    {
      // Names are compared case-insensitively under the current culture, so "Matter" and "MATTER"
      // are one entry.
      _references = new System.Collections.Generic.Dictionary<string, DocumentReference>(StringComparer.CurrentCultureIgnoreCase);
    }

    #endregion Construction / Destruction

    #region IDocumentReferences Implementation

    /// <summary>
    /// ElementAt walks the values on every call, using the dictionary's enumeration order.
    /// </summary>
    public IDocumentReference this[int index] => _references.Values.ElementAt(index);

    public IDocumentReference this[string name] => _references[name];

    public int Count => _references.Count;

    public System.Collections.Generic.IEnumerable<string> Names => _references.Keys;

    /// <summary>
    /// Add returns false and leaves the existing entry untouched when the name is already present.
    /// A null name throws from ContainsKey.
    /// </summary>
    public bool Add(string name, string display_name, string display_value, string internal_value, string barcode_value, DocumentReferenceTypes reference_type)
    {
      if (!Contains(name))
      {
        var item = new DocumentReference()
        {
          Name = name,
          UserDisplayName = display_name,
          UserDisplayValue = display_value,
          InternalValue = internal_value,
          BarcodeValue = barcode_value,
          ReferenceType = reference_type
        };

        _references.Add(name, item);

        return true;
      }

      return false;
    }

    public bool Contains(string name)
    {
      return _references.ContainsKey(name);
    }

    public bool ContainsType(DocumentReferenceTypes reference_type)
    {
      return _references.Values.Any((DocumentReference item) => item.ReferenceType == reference_type);
    }

    /// <summary>
    /// Same lookup as the int indexer; an index out of range throws.
    /// </summary>
    public IDocumentReference ItemByIndex(int index)
    {
      return _references.Values.ElementAt(index);
    }

    /// <summary>
    /// An unknown name throws KeyNotFoundException; call Contains first.
    /// </summary>
    public IDocumentReference ItemByName(string name)
    {
      return _references[name];
    }

    /// <summary>
    /// Returns null when no entry has the requested type. When several match, the first one in
    /// enumeration order is returned.
    /// </summary>
    public IDocumentReference FirstItemByType(DocumentReferenceTypes reference_type)
    {
      return _references.Values.FirstOrDefault((DocumentReference item) => item.ReferenceType == reference_type);
    }

    #endregion IDocumentReferences Implementation

    #region IEnumerable<IDocumentReference> Implementation

    public System.Collections.Generic.IEnumerator<IDocumentReference> GetEnumerator()
    {
      return _references.Values.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return _references.Values.GetEnumerator();
    }

    #endregion IEnumerable<IDocumentReference> Implementation

    #region Private Fields

    private readonly System.Collections.Generic.Dictionary<string, DocumentReference> _references;

    #endregion Private Fields
  }
}
