// Stand-in for the Therefore server's repository behind the client COM API: a local store folder named by
// the THEREFORE_STANDIN_STORE environment variable (the client's configured server), holding
//   users.txt                       one "user<TAB>password" line per user allowed to log on
//   definitions.xml                 <Definitions> with <Category No Name [AutoAppendMode AutoAppendField]> and
//                                   <CaseDefinition No Name> elements, each holding <Field No ColName Caption
//                                   Type(TheCategoryFieldType name) [Length Mandatory BelongsTo BelongsToTable
//                                   Keyword(Single|Multiple)]> with optional <Keyword> value children
//   documents/<DocNo>/index.xml     a document's category, index values, streams, versions and check-out
//   documents/<DocNo>/<file>        its streams (earlier versions under versions/<n>/)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Therefore.API
{
    internal static class Store
    {
        internal const string FolderVariable = "THEREFORE_STANDIN_STORE";

        internal static string Folder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable(FolderVariable);
                if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                    throw new COMException(string.Format("The Therefore server is not reachable (store folder '{0}')", folder));
                return folder;
            }
        }

        internal static IEnumerable<XElement> Definitions(string kind)
        {
            return XDocument.Load(Path.Combine(Folder, "definitions.xml")).Root.Elements(kind);
        }

        internal static Definition LoadDefinition(string kind, Func<XElement, bool> match, object key)
        {
            XElement element = Definitions(kind).FirstOrDefault(match);
            if (element == null)
                throw new COMException(string.Format("{0} '{1}' does not exist", kind, key));
            return new Definition(element);
        }

        internal static string DocumentFolder(int doc_no)
        {
            return Path.Combine(Folder, "documents", doc_no.ToString(CultureInfo.InvariantCulture));
        }

        internal static IEnumerable<int> DocumentNumbers()
        {
            string folder = Path.Combine(Folder, "documents");
            if (!Directory.Exists(folder)) return new int[0];
            return Directory.GetDirectories(folder).Select(Path.GetFileName)
                .Where(name => name.All(char.IsDigit)).Select(int.Parse).OrderBy(no => no).ToList();
        }

        internal static XDocument LoadDocument(int doc_no)
        {
            string path = Path.Combine(DocumentFolder(doc_no), "index.xml");
            if (!File.Exists(path))
                throw new COMException(string.Format("Document {0} does not exist", doc_no));
            return XDocument.Load(path);
        }

        internal static void SaveDocument(int doc_no, XDocument document)
        {
            Directory.CreateDirectory(DocumentFolder(doc_no));
            document.Save(Path.Combine(DocumentFolder(doc_no), "index.xml"));
        }

        /// <summary>Index values are kept as invariant text with their type, so they read back as stored.</summary>
        internal static XElement ValueElement(string col_name, object value)
        {
            string text;
            var array = value as int[];
            if (array != null) text = string.Join(",", array.Select(i => i.ToString(CultureInfo.InvariantCulture)));
            else if (value is DateTime) text = ((DateTime)value).ToString("s", CultureInfo.InvariantCulture);
            else text = Convert.ToString(value, CultureInfo.InvariantCulture);
            return new XElement("Value", new XAttribute("Col", col_name), new XAttribute("Type", value.GetType().Name), text);
        }

        internal static object ReadValue(XElement element)
        {
            string text = element.Value;
            switch ((string)element.Attribute("Type"))
            {
                case "Int32": return int.Parse(text, CultureInfo.InvariantCulture);
                case "Int32[]": return text.Length == 0 ? new int[0] : text.Split(',').Select(int.Parse).ToArray();
                case "Double": return double.Parse(text, CultureInfo.InvariantCulture);
                case "DateTime": return DateTime.Parse(text, CultureInfo.InvariantCulture);
                default: return text;
            }
        }
    }

    /// <summary>A category or case definition read from definitions.xml.</summary>
    internal class Definition
    {
        internal Definition(XElement element)
        {
            No = (int)element.Attribute("No");
            Name = (string)element.Attribute("Name");
            string mode = (string)element.Attribute("AutoAppendMode");
            AutoAppendMode = mode == null ? TheAutoAppendMode.Disabled : (TheAutoAppendMode)Enum.Parse(typeof(TheAutoAppendMode), mode);
            AutoAppendField = (string)element.Attribute("AutoAppendField");
            Fields = element.Elements("Field").Select(field => new TheCategoryField(field)).ToList();
        }

        internal int No { get; private set; }
        internal string Name { get; private set; }
        internal TheAutoAppendMode AutoAppendMode { get; private set; }
        internal string AutoAppendField { get; private set; }
        internal List<TheCategoryField> Fields { get; private set; }

        internal TheCategoryField FieldByIndex(int index)
        {
            if (index < 0 || index >= Fields.Count)
                throw new COMException(string.Format("Field index {0} is out of range", index));
            return Fields[index];
        }

        internal TheCategoryField FieldByNo(int field_no)
        {
            TheCategoryField field = Fields.FirstOrDefault(f => f.FieldNo == field_no);
            if (field == null)
                throw new COMException(string.Format("Field number {0} does not exist in '{1}'", field_no, Name));
            return field;
        }

        internal TheCategoryField FieldByColName(string col_name)
        {
            TheCategoryField field = Fields.FirstOrDefault(f => string.Equals(f.ColName, col_name, StringComparison.OrdinalIgnoreCase));
            if (field == null)
                throw new COMException(string.Format("Field '{0}' does not exist in '{1}'", col_name, Name));
            return field;
        }

        /// <summary>The keyword list of a field: keyword numbers for a keyword field, names for its name field.</summary>
        internal TheObjectList Keywords(int field_no)
        {
            TheCategoryField field = FieldByNo(field_no);
            return new TheObjectList(field.KeywordValues.Select(value =>
                field.FieldType == TheCategoryFieldType.StringField ? (object)value : int.Parse(value, CultureInfo.InvariantCulture)));
        }
    }
}
