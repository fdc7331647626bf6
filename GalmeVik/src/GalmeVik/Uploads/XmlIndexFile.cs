/*
 * Loads an XML index file into a list of record nodes and walks them with a cursor that starts at
 * the first record, or at the last when ReadBackwards is set. OpenFile must succeed first: it
 * fills the list and sets the cursor, CurrentRecord wraps the node under the cursor, and
 * ReadNextRecord moves it one step. SaveChanges then removes the nodes the cursor has moved past
 * from the loaded document and writes the file, keeping the current node. XmlRecordEntry passes
 * value reads to UploadIndexValues and node lookups to the wrapped record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using GalmeVik.Common;
using PriraTor.Models;

namespace GalmeVik.Uploads
{
    /// <summary>
    /// An XML upload index file: XPath selects the document nodes, one document per node. Uploaded
    /// nodes are removed from the file on SaveChanges unless ReadOnly.
    /// </summary>
    internal class XmlIndexFile : IUploadIndexFile
    {
        private PopXmlFile _file;
        private List<PopXmlRecord> _records;
        private int _position = -1;

        internal XmlIndexFile(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public string Directory => System.IO.Path.GetDirectoryName(Path);

        public string Name => System.IO.Path.GetFileName(Path);

        /// <summary>
        /// Selects the document nodes from the root element; when blank the root's child elements are the documents.
        /// </summary>
        public string XPath { get; set; }

        public bool ReadBackwards { get; set; }

        public bool ReadOnly { get; set; }

        public bool HasRecords => _records != null && _position >= 0 && _position < _records.Count;

        public IUploadIndexRecord CurrentRecord => HasRecords ? new XmlRecordEntry(this, _records[_position]) : null;

        public bool OpenFile()
        {
            try
            {
                _file = new PopXmlFile(Path);
                _file.Load();
                // With a blank XPath only element children become records, so text and comment
                // nodes under the root are skipped.
                _records = string.IsNullOrWhiteSpace(XPath)
                    ? _file.Root.RootNode.ChildNodes.OfType<XmlElement>().Select(node => new PopXmlRecord(_file, node, _file.NamespaceManager)).ToList()
                    : _file.Root.GetRecordsByXPath(XPath).ToList();
                // On an empty list the cursor lands at -1 or 0, both outside the list, so
                // HasRecords is false from the start.
                _position = ReadBackwards ? _records.Count - 1 : 0;
                return true;
            }
            catch (Exception ex)
            {
                // Failures are logged and reported as false; _records and the cursor keep their
                // earlier values.
                MireTo.DebugError($"XmlIndexFile.OpenFile: {ex.Message}");
                return false;
            }
        }

        public bool ReadNextRecord()
        {
            if (_records == null) return false;
            // The cursor may step past either end, after which HasRecords stays false.
            _position += ReadBackwards ? -1 : 1;
            return HasRecords;
        }

        public bool SaveChanges()
        {
            // Nothing opened, or a read-only file, counts as a successful save that leaves the
            // file untouched.
            if (_records == null || ReadOnly) return true;
            try
            {
                List<PopXmlRecord> read_records;
                if (ReadBackwards)
                {
                    // Backwards, the records after the cursor are the passed ones: with five
                    // records and the cursor at 1, indexes 2 to 4 go; a cursor of -1 removes all.
                    var first_read = Math.Max(_position + 1, 0);
                    read_records = _records.Skip(first_read).ToList();
                    _records.RemoveRange(first_read, _records.Count - first_read);
                }
                else
                {
                    // Forwards, with five records and the cursor at 3, indexes 0 to 2 go and the
                    // cursor drops to 0, still on the same record.
                    var read_count = Math.Min(_position, _records.Count);
                    read_records = _records.Take(read_count).ToList();
                    _records.RemoveRange(0, read_count);
                    _position -= read_count;
                }
                if (read_records.Count == 0) return true;
                foreach (var record in read_records)
                {
                    // Detaching the node drops it from the document that Save writes; a parentless
                    // node is left alone.
                    record.RootNode.ParentNode?.RemoveChild(record.RootNode);
                }
                _file.Save();
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError($"XmlIndexFile.SaveChanges: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// One document node, or a node nested in it (field-set records).
        /// </summary>
        internal class XmlRecordEntry : IUploadIndexRecord
        {
            private readonly XmlIndexFile _file;
            private readonly PopXmlRecord _record;

            internal XmlRecordEntry(XmlIndexFile index_file, PopXmlRecord record)
            {
                _file = index_file;
                _record = record;
            }

            public IUploadIndexFile IndexFile => _file;

            public string Description => _record.RootNode.OuterXml;

            public bool CanIgnore => false;

            /// <summary>
            /// Null marks the record as XML, so a CSV-column source read through UploadIndexValues
            /// gives an empty string.
            /// </summary>
            public IEnumerable<string> CsvValues => null;

            public string GetValue(UploadFieldSources value_source, string static_value, int csv_column_index, string xml_mapping, ReplacePlaceholderSettings replace_settings)
            {
                // Non-XML sources are handled there; XML sources come back to the two-argument
                // GetValue below.
                return UploadIndexValues.GetValue(this, value_source, static_value, csv_column_index, xml_mapping, replace_settings);
            }

            /// <summary>
            /// A node-name mapping reads the attribute or child element of that name; the other XML
            /// sources take the mapping as an XPath from this node.
            /// </summary>
            public string GetValue(UploadFieldSources xml_reference_type, string xml_path)
            {
                if (string.IsNullOrEmpty(xml_path)) return null;
                switch (xml_reference_type)
                {
                    case UploadFieldSources.XmlNode:
                    case UploadFieldSources.XmlSelfAttribute:
                        return _record.GetValueByName(xml_path);
                    default:
                        return _record.GetValueByXPath(xml_path);
                }
            }

            public IEnumerable<IUploadIndexRecord> GetXmlRecords(UploadFieldSources value_source, string xml_mapping)
            {
                if (string.IsNullOrEmpty(xml_mapping)) return Enumerable.Empty<IUploadIndexRecord>();
                // Only XmlNode selects children by name; unlike GetValue, XmlSelfAttribute is
                // treated as an XPath here.
                var records = value_source == UploadFieldSources.XmlNode
                    ? _record.GetRecordsByName(xml_mapping)
                    : _record.GetRecordsByXPath(xml_mapping);
                return records.Select(record => (IUploadIndexRecord)new XmlRecordEntry(_file, record)).ToList();
            }
        }
    }
}
