/*
 * Holds named document references in a dictionary whose keys compare by current culture, ignoring
 * case, and exposes them through IDocumentReferenceCollection for lookup by name, by position or
 * by reference type. Add stores at most one entry per name, the indexers and Item methods read
 * from that same dictionary, and enumeration walks its values.
 */
using PriraTor.Connectors.Sdk.Core;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace GalmeVik.Integrations.Connectors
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

    public class DocumentReferences : IDocumentReferenceCollection
    {
        #region Fields
        private readonly Dictionary<string, DocumentReference> _references;
        #endregion

        #region Constructors
        public DocumentReferences()
        {
            // Because of this comparer, names such as "Ref" and "REF" are one key, so adding the
            // second returns false and Contains finds either spelling.
            _references = new Dictionary<string, DocumentReference>(System.StringComparer.CurrentCultureIgnoreCase);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Positions follow the dictionary's value enumeration order, and ElementAt walks to the
        /// index on each call; an index outside 0..Count-1 throws rather than returning null.
        /// </summary>
        public IDocumentReference this[int index] => _references.Values.ElementAt(index);

        /// <summary>
        /// A missing name throws KeyNotFoundException instead of returning null, so call Contains
        /// first when the name may be absent.
        /// </summary>
        public IDocumentReference this[string name] => _references[name];

        public int Count => _references.Count;

        public IEnumerable<string> Names => _references.Keys;
        #endregion

        #region Public: Methods
        /// <summary>
        /// When the name already exists this returns false and leaves the stored entry unchanged; a
        /// new entry is created only for a name not yet present.
        /// </summary>
        public bool Add(string name, string display_name, string display_value, string internal_value, string barcode_value, DocumentReferenceTypes reference_type)
        {
            if (!Contains(name))
            {
                _references.Add(name, new DocumentReference() { Name = name, UserDisplayName = display_name, UserDisplayValue = display_value, InternalValue = internal_value, BarcodeValue = barcode_value, ReferenceType = reference_type });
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
            return _references.Values.Any(item => item.ReferenceType == reference_type);
        }

        public IDocumentReference ItemByIndex(int index)
        {
            return _references.Values.ElementAt(index);
        }

        public IDocumentReference ItemByName(string name)
        {
            return _references[name];
        }

        public IDocumentReference FirstItemByType(DocumentReferenceTypes reference_type)
        {
            // Returns the first match in enumeration order, or null when no reference has this
            // type.
            return _references.Values.FirstOrDefault(item => item.ReferenceType == reference_type);
        }

        public void WriteToDebugLog(PriraTor.Models.MessageSeverity log_level)
        {
            // Numbering starts at zero, so the first reference logs as "Ref 0 - name = 'value'".
            int count = 0;

            foreach (var item in _references.Values)
            {
                Common.MireTo.DebugMessage($"Ref {count} - {item.UserDisplayName} = '{item.UserDisplayValue}'", log_level);
                count++;
            }
        }

        public IEnumerator<IDocumentReference> GetEnumerator()
        {
            return _references.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _references.Values.GetEnumerator();
        }
        #endregion
    }
}
