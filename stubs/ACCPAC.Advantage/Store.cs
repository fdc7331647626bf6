// Stand-in for the Sage 300 system and company databases behind the ACCPAC.Advantage API, written from
// the Sage 300 plug-ins' calls: a local folder named by the ACCPAC_STANDIN_STORE environment variable, holding
//   companies.txt          one company a line: ID|Name
//   users.txt              one user a line: USERID|Password (the users who may sign in to the companies)
//   <ID>\<VIEWID>.xml      the records of one view of company <ID>: <Records><Record FIELD="value" .../></Records>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ACCPAC.Advantage
{
    internal static class Store
    {
        internal const string FolderVariable = "ACCPAC_STANDIN_STORE";
        private static readonly object _lock = new object();

        internal static string Folder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable(FolderVariable);
                if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                    throw new InvalidOperationException(string.Format("The Sage 300 databases are not reachable (store folder '{0}')", folder));
                return folder;
            }
        }

        internal static IEnumerable<Company> Companies
        {
            get { return Lines("companies.txt").Select(l => new Company(l[0], l.Length > 1 ? l[1] : l[0])).ToList(); }
        }

        /// <summary>The company with the given id; null when no such company is set up.</summary>
        internal static Company GetCompany(string id)
        {
            return Companies.FirstOrDefault(c => string.Equals(c.ID, (id ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
        }

        internal static bool CheckUser(string user_id, string password)
        {
            return Lines("users.txt").Any(l => string.Equals(l[0], (user_id ?? "").Trim(), StringComparison.OrdinalIgnoreCase)
                                               && (l.Length > 1 ? l[1] : "") == (password ?? ""));
        }

        private static List<string[]> Lines(string file)
        {
            string path = Path.Combine(Folder, file);
            return File.Exists(path)
                ? File.ReadAllLines(path).Where(l => l.Trim().Length > 0).Select(l => l.Split(new[] { '|' }, 2).Select(p => p.Trim()).ToArray()).ToList()
                : new List<string[]>();
        }

        internal class Company
        {
            internal Company(string id, string name) { ID = id.ToUpperInvariant(); Name = name; }
            internal string ID { get; }
            internal string Name { get; }

            private string ViewPath(string view_id) => Path.Combine(Folder, ID, view_id.ToUpperInvariant() + ".xml");

            /// <summary>The view's records, each field as the text it is stored as.</summary>
            internal List<Dictionary<string, object>> Load(string view_id)
            {
                lock (_lock)
                {
                    string path = ViewPath(view_id);
                    if (!File.Exists(path))
                        return new List<Dictionary<string, object>>();
                    return XDocument.Load(path).Root.Elements("Record")
                        .Select(r => r.Attributes().ToDictionary(a => a.Name.LocalName, a => (object)a.Value, StringComparer.OrdinalIgnoreCase)).ToList();
                }
            }

            /// <summary>Adds records to the view's table (index -1), or writes one over the record at the index.</summary>
            internal void Save(string view_id, int index, params Dictionary<string, object>[] records)
            {
                lock (_lock)
                {
                    var table = Load(view_id);
                    if (index >= 0)
                        table[index] = records[0];
                    else
                        table.AddRange(records);
                    Directory.CreateDirectory(Path.Combine(Folder, ID));
                    new XElement("Records", table.Select(r => new XElement("Record",
                        r.Where(f => f.Value != null).Select(f => new XAttribute(f.Key.ToUpperInvariant(), Format(f.Value)))))).Save(ViewPath(view_id));
                }
            }

            private static string Format(object value)
            {
                if (value is DateTime)
                    return ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
