/*
 * Holds a document's fields in a dense list where each field's position equals its Index. Add pads
 * the list with new fields up to the requested index, and the indexer, ItemAt and GetOrCreate all
 * look fields up by that position. Remove drops one entry without renumbering the others, so
 * positions stay matched to indexes only when fields are removed from the end, as the owning
 * document's refresh does. Clear and Dispose dispose the fields before emptying the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using GalmeVik.Common;

namespace GalmeVik.ProcessingInfo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5A5C718D-EEE8-4E69-A980-7DF11348AC8C")]
    public class DocumentKfiFields : DocumentKfiFieldsInterface, IDisposable
    {
        /// <summary>
        /// The owning document, handed to every field that Add creates.
        /// </summary>
        internal DocumentKfi DocumentKfi { get; private set; }
        internal List<DocumentKfiField> Fields { get; private set; }

        private bool _isDisposed = false;


        public DocumentKfiFields(DocumentKfi document_kfi)
        {
            DocumentKfi = document_kfi;
            Fields = new List<DocumentKfiField>();
        }

        /// <summary>
        /// There is no bounds check here, so an index outside 0..Count-1 makes the List indexer
        /// throw; check with Contains first, or use GetOrCreate.
        /// </summary>
        public DocumentKfiField this[int field_index]
        {
            get
            {
                return Fields[field_index];
            }
        }

        public DocumentKfiField ItemAt(int field_index)
        {
            return Fields[field_index];
        }

        internal DocumentKfiField GetOrCreate(int field_index)
        {
            return Contains(field_index)
                ? this[field_index]
                : Add(field_index);
        }

        public int Count
        {
            get
            {
                return Fields.Count;
            }
        }

        /// <summary>
        /// Any index below Count throws, and so does any negative index. For example, with Count 2,
        /// Add(4) creates fields with Index 2, 3 and 4 and returns the one with Index 4, while
        /// Add(1) throws.
        /// </summary>
        internal DocumentKfiField Add(int field_index)
        {
            if (field_index < Fields.Count)
            {
                throw new ArgumentException(
                    $"Field index '{field_index}' already exists in the document KFI field collection");
            }

            DocumentKfiField items = null;

            // The new Index is taken from Count before each append, which keeps every field's
            // Index equal to its list position.
            while (field_index >= Fields.Count)
            {
                items = new DocumentKfiField(DocumentKfi)
                {
                    Index = Fields.Count
                };

                Fields.Add(items);
            }

            return items;
        }

        internal bool Contains(int field_index)
        {
            return field_index >= 0 && field_index < Fields.Count;
        }

        /// <summary>
        /// Scans every field and compares names case-insensitively under the current culture.
        /// </summary>
        public bool Contains(string field_name)
        {
            foreach (var field in Fields)
            {
                if (string.Equals(field.Name, field_name, StringComparison.CurrentCultureIgnoreCase))
                    return true;
            }

            return false;
        }

        public bool HasValidationErrors
        {
            get
            {
                return Fields.Any(field => field.ValidationError);
            }
        }

        /// <summary>
        /// Reports each flagged field's Number rather than its list position.
        /// </summary>
        public int[] GetValidationErrorFields()
        {
            return Fields
                .Where(field => field.ValidationError)
                .Select(field => field.Number)
                .ToArray();
        }

        public bool HasExceptions
        {
            get
            {
                return Fields.Any(field => field.FieldException);
            }
        }

        public int[] GetExceptionFields()
        {
            return Fields
                .Where(field => field.FieldException)
                .Select(field => field.Number)
                .ToArray();
        }

        public void ClearValues()
        {
            foreach (var field in Fields)
            {
                field.ClearValue();
            }
        }

        /// <summary>
        /// If a field's Dispose throws, ForEach stops there, so later fields are not disposed; the
        /// error is logged and the list is still emptied.
        /// </summary>
        internal void Clear()
        {
            try
            {
                Fields.ForEach(field => field.Dispose());
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            Fields.Clear();
        }

        /// <summary>
        /// Out-of-range indexes are ignored.
        /// </summary>
        internal void Remove(int field_index)
        {
            if (Contains(field_index))
                Fields.RemoveAt(field_index);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    // Dispose managed resources.
                    if (Fields != null)
                    {
                        // The fields are disposed and the list emptied, as in Clear.
                        Clear();
                        Fields = null;
                    }
                }

                // Call the appropriate methods to clean up 
                // unmanaged resources here.
                // If disposing is false, 
                // only the following code is executed.

                // Note disposing has been done.
                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
