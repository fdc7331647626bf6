/*
 * Holds the values used to create a document: metadata, its class, index values, lock and parent
 * compound document ids, plus lists of field values and notes. DocumentNote is a simple title and
 * text pair.
 */
using System;
using System.Collections.Generic;

namespace PriraTor.Plugins.VelviNixECM.RenbeVia
{
    internal class CreateDocInfo
    {
        internal string Precis;
        internal DateTime? DocumentDate;
        internal int ClassID;
        internal string Author;
        internal string[] Indexes;
        internal bool LockDocument; 
        internal int ParentCompoundDocumentID;
        internal int ParentCompoundDocumentSetID;
        /// <summary>
        /// Both lists are created empty in the constructor and exposed only through getters.
        /// Callers add to them but cannot replace them, so they are never null.
        /// </summary>
        private List<FieldValue> _fieldsList;
        private List<DocumentNote> _notesList;

        internal CreateDocInfo()
        {
            _fieldsList = new List<FieldValue>();
            _notesList = new List<DocumentNote>();
        }

        internal List<FieldValue> Fields { get { return _fieldsList; } }
        internal List<DocumentNote> Notes { get { return _notesList; } }
    }

    class DocumentNote
    {
        public string Title { get; set; }
        public string Text { get; set; }
    }
}
