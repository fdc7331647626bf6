// Stand-in for the Therefore client COM API's document classes: TheDocument (CLSID 59A25A1E-...),
// TheIndexData and TheTableDataType, archiving into and reading from the local store's documents folder
// (Store.cs), with check-out / check-in of new stream versions and the document picker.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace Therefore.API
{
    public class TheDocument : IDisposable
    {
        private XDocument _index;
        private int _docNo;
        private readonly List<string> _newStreams = new List<string>();
        private MemoryStream _checkedOutStream;
        private int _checkedOutStreamNo;

        public TheIndexData IndexData { get; private set; }

        /// <summary>Starts a new, unarchived document.</summary>
        public void Create(ref string strTemplate)
        {
            _index = null;
            _docNo = 0;
            _newStreams.Clear();
            IndexData = new TheIndexData();
        }

        public void AddStream(string strFileName, string strStreamName, int nStreamNo)
        {
            if (!File.Exists(strFileName))
                throw new COMException(string.Format("File '{0}' does not exist", strFileName));
            _newStreams.Add(strFileName);
        }

        /// <summary>
        /// Archives the new document and returns its number. Mandatory fields must hold values. Index data
        /// taken from another document (auto-append) appends the streams to that document instead.
        /// </summary>
        public int Archive(TheServer server, int nParentWnd, string strReserved, bool bReserved)
        {
            server.CheckConnected();
            if (IndexData == null || IndexData.Definition == null)
                throw new COMException("The document has no category");
            if (_newStreams.Count == 0)
                throw new COMException("The document has no streams");
            foreach (TheCategoryField field in IndexData.Definition.Fields.Where(f => f.Mandatory))
                if (!IndexData.HasValue(field))
                    throw new COMException(string.Format("Mandatory field '{0}' has no value", field.Caption));

            XDocument index;
            int doc_no = IndexData.DocNo;
            if (doc_no > 0)
            {
                index = Store.LoadDocument(doc_no);
            }
            else
            {
                doc_no = Store.DocumentNumbers().DefaultIfEmpty(0).Max() + 1;
                index = new XDocument(new XElement("Document", new XAttribute("No", doc_no),
                    new XAttribute("Category", IndexData.Definition.No), new XAttribute("Version", 1),
                    new XAttribute("CreatedBy", server.UserName)));
            }
            IndexData.WriteTo(index.Root);
            Directory.CreateDirectory(Store.DocumentFolder(doc_no));
            foreach (string file in _newStreams)
            {
                string name = Path.GetFileName(file);
                File.Copy(file, Path.Combine(Store.DocumentFolder(doc_no), name), true);
                index.Root.Add(new XElement("Stream", new XAttribute("No", index.Root.Elements("Stream").Count()), new XAttribute("File", name)));
            }
            Store.SaveDocument(doc_no, index);
            _newStreams.Clear();
            _docNo = doc_no;
            _index = index;
            return doc_no;
        }

        public void Retrieve(int nDocNo, string strTempDir, TheServer server)
        {
            Retrieve(nDocNo, 0, strTempDir, server, false);
        }

        public void Retrieve(int nDocNo, int nVersionNo, string strTempDir, TheServer server, bool bReadOnly)
        {
            server.CheckConnected();
            _index = Store.LoadDocument(nDocNo);
            _docNo = nDocNo;
            IndexData = TheIndexData.Read(_index.Root);
        }

        /// <summary>Copies a stream into the folder and returns the file's path.</summary>
        public string ExtractStream(int nStreamNo, string strDir)
        {
            string name;
            GetStreamInfo(nStreamNo, out name);
            Directory.CreateDirectory(strDir);
            string path = Path.Combine(strDir, name);
            File.Copy(Path.Combine(Store.DocumentFolder(_docNo), name), path, true);
            return path;
        }

        public void GetStreamInfo(int nStreamNo, out string strFileName)
        {
            XElement stream = Retrieved().Root.Elements("Stream").FirstOrDefault(s => (int)s.Attribute("No") == nStreamNo);
            if (stream == null)
                throw new COMException(string.Format("Document {0} has no stream {1}", _docNo, nStreamNo));
            strFileName = (string)stream.Attribute("File");
        }

        /// <summary>Checks the document out to the session's user; returns 1, or 0 with the holder's name.</summary>
        public int CheckOut(TheServer server, int nParentWnd, out string strUser, out int nState)
        {
            server.CheckConnected();
            XElement root = Retrieved().Root;
            string holder = (string)root.Attribute("CheckedOutBy") ?? "";
            nState = holder.Length == 0 ? 0 : 1;
            strUser = holder;
            if (holder.Length > 0 && !string.Equals(holder, server.UserName, StringComparison.OrdinalIgnoreCase))
                return 0;
            root.SetAttributeValue("CheckedOutBy", server.UserName);
            Store.SaveDocument(_docNo, _index);
            return 1;
        }

        /// <summary>An IStream over the checked-out stream's content; CheckIn stores what is written.</summary>
        public object GetStream(int nStreamNo)
        {
            string name;
            GetStreamInfo(nStreamNo, out name);
            byte[] content = File.ReadAllBytes(Path.Combine(Store.DocumentFolder(_docNo), name));
            _checkedOutStream = new MemoryStream();
            _checkedOutStream.Write(content, 0, content.Length);
            _checkedOutStream.Position = 0;
            _checkedOutStreamNo = nStreamNo;
            return new ManagedStream(_checkedOutStream);
        }

        /// <summary>Stores the written stream as the document's next version and returns the document number.</summary>
        public int CheckIn(TheServer server, string strComments)
        {
            server.CheckConnected();
            XElement root = Retrieved().Root;
            if (!string.Equals((string)root.Attribute("CheckedOutBy"), server.UserName, StringComparison.OrdinalIgnoreCase))
                throw new COMException(string.Format("Document {0} is not checked out to '{1}'", _docNo, server.UserName));
            int version = (int)root.Attribute("Version");
            if (_checkedOutStream != null)
            {
                string name;
                GetStreamInfo(_checkedOutStreamNo, out name);
                string folder = Store.DocumentFolder(_docNo);
                string old_folder = Path.Combine(folder, "versions", version.ToString());
                Directory.CreateDirectory(old_folder);
                File.Copy(Path.Combine(folder, name), Path.Combine(old_folder, name), true);
                File.WriteAllBytes(Path.Combine(folder, name), _checkedOutStream.ToArray());
                _checkedOutStream = null;
            }
            root.Add(new XElement("Version", new XAttribute("No", version + 1), new XAttribute("User", server.UserName), strComments ?? ""));
            root.SetAttributeValue("Version", version + 1);
            root.SetAttributeValue("CheckedOutBy", null);
            Store.SaveDocument(_docNo, _index);
            return _docNo;
        }

        /// <summary>Frees the session user's check-out; what was written to the stream is lost.</summary>
        public void UndoCheckOut(TheServer server)
        {
            server.CheckConnected();
            XElement root = Retrieved().Root;
            if (!string.Equals((string)root.Attribute("CheckedOutBy"), server.UserName, StringComparison.OrdinalIgnoreCase))
                throw new COMException(string.Format("Document {0} is not checked out to '{1}'", _docNo, server.UserName));
            _checkedOutStream = null;
            root.SetAttributeValue("CheckedOutBy", null);
            Store.SaveDocument(_docNo, _index);
        }

        /// <summary>Lets the user pick an archived document; document 0 and stream -1 when cancelled.</summary>
        public void SelectDocument(int nParentWnd, TheServer server, out int nDocNo, out int nStreamNo)
        {
            server.CheckConnected();
            var documents = Store.DocumentNumbers().Select(no => Store.LoadDocument(no).Root).ToList();
            int index = PickerForm.Pick("Select Document", documents.Select(d => string.Format("{0}: {1}",
                (int)d.Attribute("No"), string.Join(", ", d.Elements("Stream").Select(s => (string)s.Attribute("File"))))).ToArray(), -1);
            nDocNo = index < 0 ? 0 : (int)documents[index].Attribute("No");
            nStreamNo = index < 0 ? -1 : 0;
        }

        public void Close()
        {
            _index = null;
            _checkedOutStream = null;
        }

        public void Dispose()
        {
            Close();
        }

        private XDocument Retrieved()
        {
            if (_index == null)
                throw new COMException("No document is retrieved");
            return _index;
        }
    }

    public class TheIndexData : ITheIndexData
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<int, TheTableDataType> _tables = new Dictionary<int, TheTableDataType>();

        internal Definition Definition { get; private set; }

        public int DocNo { get; private set; }

        public TheCategory Category
        {
            get
            {
                if (Definition == null) throw new COMException("No category is set");
                return new TheCategory(Definition);
            }
        }

        public void SetCategory(int nCtgryNo, TheServer server)
        {
            var category = new TheCategory();
            category.Load(nCtgryNo, server);
            SetDefinition(category.Definition);
        }

        public void SetCategory(string strCtgryName, TheServer server)
        {
            var category = new TheCategory();
            category.Load(strCtgryName, server);
            SetDefinition(category.Definition);
        }

        private void SetDefinition(Definition definition)
        {
            Definition = definition;
            _values.Clear();
            _tables.Clear();
        }

        public void SetValueByColName(string strColName, object value)
        {
            TheCategoryField field = Category.GetFieldByColName(strColName);
            if (field.BelongsToTable > 0 || field.FieldType == TheCategoryFieldType.TableField)
                throw new COMException(string.Format("Field '{0}' is part of a table", strColName));
            if (value == null) _values.Remove(field.ColName);
            else _values[field.ColName] = value;
        }

        public object GetValueByColName(string strColName)
        {
            object value;
            return _values.TryGetValue(Category.GetFieldByColName(strColName).ColName, out value) ? value : null;
        }

        public TheTableDataType GetTableValue(int nFieldNo)
        {
            TheCategoryField field = Category.GetFieldByFieldNo(nFieldNo);
            if (field.FieldType != TheCategoryFieldType.TableField)
                throw new COMException(string.Format("Field {0} is not a table", nFieldNo));
            TheTableDataType table;
            return _tables.TryGetValue(nFieldNo, out table) ? table.Copy() : new TheTableDataType(Definition, nFieldNo);
        }

        public void SetTableValue(string strFieldName, TheTableDataType table)
        {
            TheCategoryField field = Definition.Fields.FirstOrDefault(f => string.Equals(f.IndexDataFieldName, strFieldName, StringComparison.OrdinalIgnoreCase));
            if (field == null || field.FieldNo != table.FieldNo)
                throw new COMException(string.Format("Table field '{0}' does not match the table", strFieldName));
            _tables[field.FieldNo] = table.Copy();
        }

        /// <summary>Fills each keyword name field from the keyword number set in the field it belongs to.</summary>
        public void FillDependentFields(TheServer server)
        {
            server.CheckConnected();
            foreach (TheCategoryField field in Definition.Fields.Where(f => f.BelongsTo > 0))
            {
                TheCategoryField keyword_field = Definition.FieldByNo(field.BelongsTo);
                object number;
                if (!_values.TryGetValue(keyword_field.ColName, out number) || !(number is int)) continue;
                int position = keyword_field.KeywordValues.IndexOf(((int)number).ToString());
                if (position >= 0 && position < field.KeywordValues.Count)
                    _values[field.ColName] = field.KeywordValues[position];
            }
        }

        /// <summary>Shows the index data for editing; 1 when the user confirms it.</summary>
        public int EditIxData(TheServer server, string strReserved1, string strReserved2, string strTitle)
        {
            server.CheckConnected();
            var fields = Definition.Fields.Where(f => f.BelongsToTable == 0 && f.FieldType != TheCategoryFieldType.TableField
                                                      && f.FieldType != TheCategoryFieldType.LabelField && f.ColName.Length > 0).ToList();
            string[] texts = fields.Select(f => { object v; return _values.TryGetValue(f.ColName, out v) ? Convert.ToString(v) : ""; }).ToArray();
            if (!IndexDataForm.Edit(strTitle, Definition.Name, fields.Select(f => f.Caption).ToArray(), texts))
                return 0;
            for (int i = 0; i < fields.Count; i++)
            {
                if (texts[i].Length == 0) { _values.Remove(fields[i].ColName); continue; }
                switch (fields[i].FieldType)
                {
                    case TheCategoryFieldType.IntField: _values[fields[i].ColName] = int.Parse(texts[i]); break;
                    case TheCategoryFieldType.MoneyField: _values[fields[i].ColName] = double.Parse(texts[i]); break;
                    case TheCategoryFieldType.DateField: _values[fields[i].ColName] = DateTime.Parse(texts[i]); break;
                    default: _values[fields[i].ColName] = texts[i]; break;
                }
            }
            return 1;
        }

        /// <summary>
        /// The index data of the latest document in the category whose auto-append field holds this
        /// document's value; DocNo 0 when there is none.
        /// </summary>
        public TheIndexData GetAutoAppendIxData(TheServer server)
        {
            server.CheckConnected();
            object value;
            if (Definition.AutoAppendField != null && _values.TryGetValue(Definition.AutoAppendField, out value))
            {
                string text = Store.ValueElement(Definition.AutoAppendField, value).Value;
                foreach (int no in Store.DocumentNumbers().Reverse())
                {
                    XElement root = Store.LoadDocument(no).Root;
                    if ((int)root.Attribute("Category") == Definition.No && root.Elements("Value").Any(v =>
                            string.Equals((string)v.Attribute("Col"), Definition.AutoAppendField, StringComparison.OrdinalIgnoreCase) && v.Value == text))
                        return Read(root);
                }
            }
            return new TheIndexData { Definition = Definition };
        }

        public void CopyFrom(TheIndexData source)
        {
            Definition = source.Definition;
            DocNo = source.DocNo;
            _values.Clear();
            foreach (var pair in source._values) _values[pair.Key] = pair.Value;
            _tables.Clear();
            foreach (var pair in source._tables) _tables[pair.Key] = pair.Value.Copy();
        }

        internal bool HasValue(TheCategoryField field)
        {
            if (field.FieldType == TheCategoryFieldType.TableField) return _tables.ContainsKey(field.FieldNo);
            object value;
            return _values.TryGetValue(field.ColName, out value) && !string.IsNullOrEmpty(Convert.ToString(value));
        }

        internal void WriteTo(XElement document)
        {
            document.Elements("Value").Remove();
            document.Elements("Table").Remove();
            document.Add(_values.Select(pair => Store.ValueElement(pair.Key, pair.Value)));
            document.Add(_tables.Values.Select(table => table.ToElement()));
        }

        internal static TheIndexData Read(XElement document)
        {
            var data = new TheIndexData { DocNo = (int)document.Attribute("No") };
            int category_no = (int)document.Attribute("Category");
            data.Definition = Store.LoadDefinition("Category", e => (int)e.Attribute("No") == category_no, category_no);
            foreach (XElement value in document.Elements("Value"))
                data._values[(string)value.Attribute("Col")] = Store.ReadValue(value);
            foreach (XElement table in document.Elements("Table"))
            {
                var rows = new TheTableDataType(data.Definition, (int)table.Attribute("Field"));
                foreach (XElement row in table.Elements("Row"))
                    foreach (XElement value in row.Elements("Value"))
                        rows.SetValue((string)value.Attribute("Col"), (int)row.Attribute("No"), Store.ReadValue(value));
                data._tables[rows.FieldNo] = rows;
            }
            return data;
        }

        public override string ToString()
        {
            return string.Format("DocNo={0}; Category={1}; {2}", DocNo, Definition == null ? "" : Definition.Name,
                string.Join("; ", _values.Select(pair => pair.Key + "=" + Convert.ToString(pair.Value))));
        }
    }

    public class TheTableDataType
    {
        private readonly Definition _definition;
        private readonly SortedDictionary<int, Dictionary<string, object>> _rows = new SortedDictionary<int, Dictionary<string, object>>();

        internal TheTableDataType(Definition definition, int field_no)
        {
            _definition = definition;
            FieldNo = field_no;
        }

        internal int FieldNo { get; private set; }

        public int RowCount { get { return _rows.Count == 0 ? 0 : _rows.Keys.Max() + 1; } }

        /// <summary>Sets a cell; nRow is zero-based and the column must belong to this table.</summary>
        public void SetValue(string strColName, int nRow, object value)
        {
            TheCategoryField field = _definition.FieldByColName(strColName);
            if (field.BelongsToTable != FieldNo)
                throw new COMException(string.Format("Column '{0}' is not part of table field {1}", strColName, FieldNo));
            if (nRow < 0)
                throw new COMException(string.Format("Row {0} is out of range", nRow));
            Dictionary<string, object> row;
            if (!_rows.TryGetValue(nRow, out row)) _rows[nRow] = row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            row[field.ColName] = value;
        }

        internal TheTableDataType Copy()
        {
            var copy = new TheTableDataType(_definition, FieldNo);
            foreach (var row in _rows)
                copy._rows[row.Key] = new Dictionary<string, object>(row.Value, StringComparer.OrdinalIgnoreCase);
            return copy;
        }

        internal XElement ToElement()
        {
            return new XElement("Table", new XAttribute("Field", FieldNo),
                _rows.Select(row => new XElement("Row", new XAttribute("No", row.Key),
                    row.Value.Where(cell => cell.Value != null).Select(cell => Store.ValueElement(cell.Key, cell.Value)))));
        }
    }

    /// <summary>A COM IStream over the content of a checked-out stream.</summary>
    internal class ManagedStream : ComTypes.IStream
    {
        private readonly Stream _stream;

        internal ManagedStream(Stream stream) { _stream = stream; }

        public void Read(byte[] pv, int cb, IntPtr pcbRead)
        {
            int read = _stream.Read(pv, 0, cb);
            if (pcbRead != IntPtr.Zero) Marshal.WriteInt32(pcbRead, read);
        }

        public void Write(byte[] pv, int cb, IntPtr pcbWritten)
        {
            _stream.Write(pv, 0, cb);
            if (pcbWritten != IntPtr.Zero) Marshal.WriteInt32(pcbWritten, cb);
        }

        public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition)
        {
            long position = _stream.Seek(dlibMove, (SeekOrigin)dwOrigin);
            if (plibNewPosition != IntPtr.Zero) Marshal.WriteInt64(plibNewPosition, position);
        }

        public void SetSize(long libNewSize)
        {
            _stream.SetLength(libNewSize);
        }

        public void Stat(out ComTypes.STATSTG pstatstg, int grfStatFlag)
        {
            // Only the size and type are filled in and grfStatFlag is ignored, so no name or times
            // come back, unlike a full COM IStream, which also returns the stream's name unless
            // STATFLAG_NONAME is passed.
            pstatstg = new ComTypes.STATSTG { cbSize = _stream.Length, type = 2 };
        }

        /// <summary>
        /// CopyTo throws NotSupportedException here, so a caller gets a failure, unlike a full COM
        /// IStream, whose CopyTo copies up to cb bytes into the target stream.
        /// </summary>
        public void CopyTo(ComTypes.IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten) { throw new NotSupportedException(); }
        public void Commit(int grfCommitFlags) { _stream.Flush(); }
        public void Revert() { throw new NotSupportedException(); }
        public void LockRegion(long libOffset, long cb, int dwLockType) { throw new NotSupportedException(); }
        public void UnlockRegion(long libOffset, long cb, int dwLockType) { throw new NotSupportedException(); }
        public void Clone(out ComTypes.IStream ppstm) { throw new NotSupportedException(); }
    }
}
