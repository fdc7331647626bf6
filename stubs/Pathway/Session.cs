// Stand-in for the Pathway automation server's application object, one per session (what
// "Pathway.Sessions" Item and ItemFromSessionID return).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Pathway
{
    /// <summary>
    /// The application on one database, an XML file:
    /// &lt;Pathway&gt;&lt;Entity Module="LPA" Name="LPAPROP" Selected="true"&gt;&lt;TPKLPAPROP&gt;123&lt;/TPKLPAPROP&gt;...&lt;/Entity&gt;...&lt;/Pathway&gt;.
    /// An entity's child elements are its columns, a child with children a nested item; its key column is
    /// "TPK" + entity name. Selected marks the records the Pathway user has picked in the application
    /// window, which the interactive calls answer with. Links and attached documents are written back to
    /// the file (documents copied into a Documents folder beside it).
    /// A request returns its number (negative when refused); GetResult gives its answer, a list of items.
    /// Lists are "ID=value" entries joined by ESC; a list nested as a value has each ESC it holds
    /// preceded by one more 0x15.
    /// </summary>
    public class Session
    {
        private const string SEPARATOR = "\x1B";
        private const string ESCAPE    = "\x15";

        private readonly string _databasePath;
        private readonly Dictionary<int, Tuple<string, int>> _results = new Dictionary<int, Tuple<string, int>>();
        private readonly Dictionary<int, string> _errors = new Dictionary<int, string>();
        private int _lastRequest;

        internal Session(string session_id, string database_path)
        {
            if (!File.Exists(database_path))
                throw new FileNotFoundException("Pathway database not found", database_path);
            SessionID     = session_id;
            _databasePath = database_path;
        }

        public string SessionID { get; }

        public bool Visible { get; set; }

        public int SelectEntity(string module_id, string entity_name, int interactive, string tpk)
        {
            var records = Records(XDocument.Load(_databasePath), module_id, entity_name)
                .Where(r => interactive != 0 ? (string)r.Attribute("Selected") == "true" : (string)r.Element("TPK" + entity_name) == tpk)
                .ToList();
            if (records.Count == 0)
                return Fail(interactive != 0 ? string.Format("No {0} record selected", entity_name) : string.Format("{0}/{1}/{2} not found", module_id, entity_name, tpk));
            return Answer(records.Select(ToItem).ToList());
        }

        /// <summary>
        /// Links the name the user has picked (module's CNAIDTY record) to the entity key under the role.
        /// </summary>
        public int CreateLink(string module_id, string role_type_code, string role_type_number, string entity_key, string text, int interactive)
        {
            var database = XDocument.Load(_databasePath);
            var name     = interactive != 0 ? Records(database, module_id, "CNAIDTY").FirstOrDefault(r => (string)r.Attribute("Selected") == "true") : null;
            if (name == null)
                return Fail("No name selected");

            var link = new XElement("Link", new XAttribute("Module", module_id), new XAttribute("RoleType", role_type_code),
                new XAttribute("RoleNumber", role_type_number), new XAttribute("EntityKey", entity_key),
                new XAttribute("NameKey", (string)name.Element("TPKCNAIDTY")), new XAttribute("Text", text ?? ""));
            database.Root.Add(link);
            database.Save(_databasePath);
            return Answer(new List<string> { LinkItem(link, name) });
        }

        public int DeleteLink(string module_id, string role_type_code, string role_type_number, string entity_key, string name_key)
        {
            var database = XDocument.Load(_databasePath);
            var link     = database.Root.Elements("Link").FirstOrDefault(l => (string)l.Attribute("Module") == module_id
                && (string)l.Attribute("RoleType") == role_type_code && (string)l.Attribute("RoleNumber") == role_type_number
                && (string)l.Attribute("EntityKey") == entity_key && (string)l.Attribute("NameKey") == name_key);
            if (link == null)
                return Fail(string.Format("No {0}{1} link from {2} to name {3}", role_type_code, role_type_number, entity_key, name_key));

            var name = Records(database, module_id, "CNAIDTY").FirstOrDefault(r => (string)r.Element("TPKCNAIDTY") == name_key);
            link.Remove();
            database.Save(_databasePath);
            return Answer(new List<string> { LinkItem(link, name) });
        }

        public int AttachDocument(string module_id, string entity_name, string tpk, string document_path)
        {
            var database = XDocument.Load(_databasePath);
            if (!Records(database, module_id, entity_name).Any(r => (string)r.Element("TPK" + entity_name) == tpk))
                return Fail(string.Format("{0}/{1}/{2} not found", module_id, entity_name, tpk));
            if (!File.Exists(document_path))
                return Fail("Document not found: " + document_path);

            var folder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(_databasePath)), "Documents");
            Directory.CreateDirectory(folder);
            var stored = Path.Combine(folder, string.Format("{0}_{1}_{2}_{3}", module_id, entity_name, tpk, Path.GetFileName(document_path)));
            File.Copy(document_path, stored, true);

            var document = new XElement("Document", new XAttribute("Module", module_id), new XAttribute("Entity", entity_name),
                new XAttribute("Tpk", tpk), new XAttribute("Name", Path.GetFileName(document_path)), new XAttribute("Path", stored));
            database.Root.Add(document);
            database.Save(_databasePath);
            return Answer(new List<string> { string.Join(SEPARATOR, document.Attributes().Select(a => a.Name.LocalName.ToUpperInvariant() + "=" + a.Value)) });
        }

        /// <summary>
        /// The request's list of items, with request_id set to their number; "" for a refused request.
        /// </summary>
        public string GetResult(ref int request_id)
        {
            Tuple<string, int> result;
            if (!_results.TryGetValue(request_id, out result))
                return "";
            request_id = result.Item2;
            return result.Item1;
        }

        public string GetError(ref int request_id)
        {
            string error;
            return _errors.TryGetValue(Math.Abs(request_id), out error) ? error : "No error for request " + request_id;
        }

        public int GetItem(out string item_string, string list_string, int item_number)
        {
            var items = Split(list_string);
            item_string = item_number >= 1 && item_number <= items.Count ? Unescape(items[item_number - 1]) : "";
            return item_number >= 1 && item_number <= items.Count ? 1 : 0;
        }

        public int GetItemID(out string item_value, string item_string, string item_id)
        {
            foreach (var entry in Split(item_string))
            {
                var equals = entry.IndexOf('=');
                if (equals > 0 && entry.Substring(0, equals) == item_id)
                {
                    item_value = Unescape(entry.Substring(equals + 1));
                    return 1;
                }
            }
            item_value = "";
            return 0;
        }

        private static IEnumerable<XElement> Records(XDocument database, string module_id, string entity_name)
        {
            return database.Root.Elements("Entity").Where(e => (string)e.Attribute("Module") == module_id && (string)e.Attribute("Name") == entity_name);
        }

        private static string ToItem(XElement record)
        {
            return string.Join(SEPARATOR, record.Elements().Select(c => c.Name.LocalName + "=" + (c.HasElements ? Escape(ToItem(c)) : c.Value)));
        }

        private static string LinkItem(XElement link, XElement name)
        {
            var item = string.Format("ROLETYPE={0}{5}ROLENUMBER={1}{5}ENTITYKEY={2}{5}TEXT={3}{5}CNAIDTY={4}", (string)link.Attribute("RoleType"),
                (string)link.Attribute("RoleNumber"), (string)link.Attribute("EntityKey"), (string)link.Attribute("Text"),
                name == null ? "" : Escape(ToItem(name)), SEPARATOR);
            return item;
        }

        /// <summary>
        /// The entries of a list at its own level: an ESC preceded by 0x15 belongs to a nested list.
        /// </summary>
        private static List<string> Split(string list_string)
        {
            return string.IsNullOrEmpty(list_string) ? new List<string>() : Regex.Split(list_string, "(?<!\x15)\x1B").ToList();
        }

        private static string Escape(string list_string) => list_string.Replace(SEPARATOR, ESCAPE + SEPARATOR);

        private static string Unescape(string list_string) => list_string.Replace(ESCAPE + SEPARATOR, SEPARATOR);

        private int Answer(List<string> items)
        {
            _results[++_lastRequest] = Tuple.Create(string.Join(SEPARATOR, items.Select(Escape)), items.Count);
            return _lastRequest;
        }

        private int Fail(string error)
        {
            _errors[++_lastRequest] = error;
            return -_lastRequest;
        }
    }
}
