/*
 * Presents one XML archive record as a read-only string dictionary, keyed by child element name,
 * and exposes the record's index attribute and path element as properties. The constructor reads
 * those two values once and falls back to -1 and an empty string, and IsValid checks both.
 * Documents turns the stored path into a wildcard pattern to find the record's files under a given
 * archive root.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace PriraTor.Archiver {
    class ArchiveRecord : IDictionary<string, string> {

        #region IDictionary<string,string>

        /// <summary>
        /// Returns the text of the first child element named key. ContainsKey is checked first, so
        /// a missing element raises KeyNotFoundException rather than a null reference.
        /// </summary>
        public string this[string key] {
            get {
                if (ContainsKey(key)) {
                    return _node[key].InnerText;
                } else {
                    throw new KeyNotFoundException();
                }
            }
            set {
                throw new NotImplementedException();
            }
        }

        public bool ContainsKey(string key) {
            // Any exception from the lookup is reported as the key being absent, for example when
            // the record was built from a null node.
            try {
                return _node[key] != null;
            } catch (Exception) {
                return false;
            }
        }

        public void Add(string key, string value) {
            throw new NotImplementedException();
        }

        public ICollection<string> Keys {
            get { throw new NotImplementedException(); }
        }

        public bool Remove(string key) {
            throw new NotImplementedException();
        }

        public bool TryGetValue(string key, out string value) {
            throw new NotImplementedException();
        }

        public ICollection<string> Values {
            get { throw new NotImplementedException(); }
        }

        public void Add(KeyValuePair<string, string> item) {
            throw new NotImplementedException();
        }

        public void Clear() {
            throw new NotImplementedException();
        }

        public bool Contains(KeyValuePair<string, string> item) {
            throw new NotImplementedException();
        }

        public void CopyTo(KeyValuePair<string, string>[] array, int arrayIndex) {
            throw new NotImplementedException();
        }

        public int Count {
            get { throw new NotImplementedException(); }
        }

        public bool IsReadOnly {
            get { throw new NotImplementedException(); }
        }

        public bool Remove(KeyValuePair<string, string> item) {
            throw new NotImplementedException();
        }

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator() {
            throw new NotImplementedException();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            throw new NotImplementedException();
        }
        #endregion

        private XmlNode _node = null;
        public XmlNode Node {
            get { return _node; }
        }

        public int Index { get; set; }
        public string DocumentPath { get; set; }

        public bool IsValid {
            get {
                // Index 0 fails this check just like the -1 fallback, so a record needs a positive
                // index and a non-empty path.
                return Index > 0 
                    && !String.IsNullOrEmpty(DocumentPath);
            }
        }

        public ArchiveRecord(XmlNode node) {
            _node = node;
            try {
                // A missing index attribute makes Attributes["index"] null, and a non-numeric
                // value makes Parse throw; both end up as -1.
                Index = int.Parse(node.Attributes["index"].Value);
            } catch (Exception) {
                Index = -1;
            }
            try {
                // node["path"] is null when there is no path child element, and the catch then
                // leaves the path empty.
                DocumentPath = node["path"].InnerText;
            } catch (Exception) {
                DocumentPath = "";
            }
        }

        public IEnumerable<FileInfo> Documents(string archive_path) {
            // Reads the path element again instead of using DocumentPath, so this call has no
            // empty-string fallback.
            string path = _node.SelectSingleNode("path").InnerText;
            string directory_name = Path.GetDirectoryName(Path.Combine(archive_path, path));
            DirectoryInfo record_dir = new DirectoryInfo(directory_name);
            // For path "docs/a.pdf" this lists files in <archive>/docs matching "a.*", such as
            // a.pdf and a.txt.
            return record_dir.EnumerateFiles(Path.GetFileNameWithoutExtension(path) + ".*");
        }
    }
}
