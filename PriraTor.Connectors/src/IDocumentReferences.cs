/*
 * Describes a collection of document references found by name, index or type, and built by Add
 * from separate strings and a type.
 */
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors
{
    public interface IDocumentReferences
    {
        int Count { get; }
        List<string> Names { get; }
        bool Contains(String reference_name);
        bool ContainsType(DocumentReferenceTypes reference_type);
        DocumentReference ItemByName(String reference_name);
        DocumentReference ItemByIndex(int reference_index);
        /// <summary>
        /// Returns a single reference even when several share the type; ContainsType tells whether
        /// any exists.
        /// </summary>
        DocumentReference FirstItemByType(DocumentReferenceTypes reference_type);
        bool Add
        (
            String reference_name,
            String display_name,
            String display_value,
            String internal_value,
            String barcode_value,
            DocumentReferenceTypes reference_type
        );
    }
}
