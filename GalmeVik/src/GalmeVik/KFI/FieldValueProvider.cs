/*
 * Answers field queries by index for one document's KFI. FieldValueProvider gives raw values: it
 * checks its overrides first, then the live field info when it has one, and last the DocumentKfi
 * field. OutputFieldValueProvider instead passes the DocumentKfi value through
 * KfiUtil.GetFieldOutputValue with the matching Kfi field. Both read the processed and skipped
 * flags from the DocumentKfi field and write the skipped flag back there. An index the DocumentKfi
 * lacks gives null or false, and the setter then does nothing.
 */
using System.Collections.Generic;
using GalmeVik.ProcessingInfo;
using PriraTor.Models;

namespace GalmeVik.KFI
{
    /// <summary>
    /// The field values a document holds now, read live from the indexing view or from the
    /// document's KFI data; OverrideFieldValue puts another value in front of one field's.
    /// </summary>
    internal class FieldValueProvider : IFieldValueProvider
    {
        private readonly ILiveFieldInfo _fieldInfo;
        private readonly DocumentKfi _documentKfi;
        /// <summary>
        /// Overrides only change what FieldValue returns; the processed and skipped flags still
        /// come from the DocumentKfi. Entries are never removed.
        /// </summary>
        private readonly Dictionary<int, string> _overrides = new Dictionary<int, string>();

        internal FieldValueProvider(ILiveFieldInfo field_info)
        {
            _fieldInfo = field_info;
            // With a null field_info both sources stay null, so FieldValue returns null for any
            // index that has no override.
            _documentKfi = field_info?.DocumentKfi;
        }

        internal FieldValueProvider(DocumentKfi document_kfi)
        {
            _documentKfi = document_kfi;
        }

        internal void OverrideFieldValue(int field_index, string value)
        {
            // Assigning through the indexer replaces an earlier override for the same index. A
            // null value is stored too, and it then hides the live value, so FieldValue returns
            // null.
            _overrides[field_index] = value;
        }

        public string FieldValue(int field_index)
        {
            if (_overrides.TryGetValue(field_index, out var value)) return value;
            // Once live info exists, it answers for every index, even one the DocumentKfi lacks.
            if (_fieldInfo != null) return _fieldInfo.FieldValue(field_index);
            return DocumentField(field_index)?.FieldValue;
        }

        public bool IsFieldProcessed(int field_index)
        {
            return DocumentField(field_index)?.IsProcessed ?? false;
        }

        public bool WasFieldSkipped(int field_index)
        {
            return DocumentField(field_index)?.WasSkipped ?? false;
        }

        public void SetWasFieldSkipped(int field_index, bool was_skipped)
        {
            var field = DocumentField(field_index);
            if (field != null) field.WasSkipped = was_skipped;
        }

        private DocumentKfiField DocumentField(int field_index)
        {
            // Contains is checked first, so an index with no field gives null instead of reaching
            // the indexer.
            return _documentKfi != null && _documentKfi.Fields.Contains(field_index) ? _documentKfi.Fields[field_index] : null;
        }
    }

    /// <summary>
    /// The field values as they are output: each document value formatted by its KFI field's
    /// output settings (dates, prefix and suffix, removed characters).
    /// </summary>
    internal class OutputFieldValueProvider : IFieldValueProvider
    {
        private readonly Kfi _kfi;
        private readonly DocumentKfi _documentKfi;
        private readonly Common.ReplacePlaceholderSettings _replaceSettings;

        internal OutputFieldValueProvider(Kfi kfi, DocumentKfi document_kfi, Common.ReplacePlaceholderSettings replace_settings)
        {
            _kfi = kfi;
            _documentKfi = document_kfi;
            _replaceSettings = replace_settings;
        }

        public string FieldValue(int field_index)
        {
            var field = DocumentField(field_index);
            if (field == null) return null;
            // A null Kfi, or an index outside its field list, returns the document value
            // unformatted.
            var kfi_field = field_index >= 0 && field_index < (_kfi?.Fields?.Count ?? 0) ? _kfi.Fields[field_index] : null;
            return kfi_field == null ? field.FieldValue : KfiUtil.GetFieldOutputValue(kfi_field, field, _replaceSettings);
        }

        public bool IsFieldProcessed(int field_index)
        {
            return DocumentField(field_index)?.IsProcessed ?? false;
        }

        public bool WasFieldSkipped(int field_index)
        {
            return DocumentField(field_index)?.WasSkipped ?? false;
        }

        public void SetWasFieldSkipped(int field_index, bool was_skipped)
        {
            var field = DocumentField(field_index);
            if (field != null) field.WasSkipped = was_skipped;
        }

        private DocumentKfiField DocumentField(int field_index)
        {
            return _documentKfi != null && _documentKfi.Fields.Contains(field_index) ? _documentKfi.Fields[field_index] : null;
        }
    }
}
