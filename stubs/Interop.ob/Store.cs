// Stand-in for the TelmeVel database behind its COM server, written from the TelmeVel plug-in's calls: a local
// folder named by the TELMEVEL_STANDIN_STORE environment variable, holding
//   users.txt                   one "user<TAB>password" line per user allowed to sign in
//   clients.txt                 one client id per line (the clients records may be filed under)
//   clients/<id>.xml            an added client's fields and the user who added it
//   odbc.txt                    (optional) the ODBC connection string of the database whose custo table the plug-in's
//                               Find Client searches: added clients go into that table too, and are found there
//   records/<id>/record.xml     a filed record: its fields and the user who filed it
//   records/<id>/<file>         the record's document, copied in
using System;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace ob
{
    internal static class Store
    {
        internal const string FolderVariable = "TELMEVEL_STANDIN_STORE";

        /// <summary>The user set_user signed in (the COM server keeps one per process); null when none is.</summary>
        internal static string User;

        internal static string Folder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable(FolderVariable);
                if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                    throw new COMException(string.Format("The TelmeVel database is not reachable (store folder '{0}')", folder));
                return folder;
            }
        }

        internal static bool CheckUser(string username, string password)
        {
            return !string.IsNullOrEmpty(username) && Lines("users.txt").Any(line => line == username + "\t" + (password ?? ""));
        }

        internal static bool ClientExists(string client_id)
        {
            return Lines("clients.txt").Contains((client_id ?? "").Trim());
        }

        /// <summary>
        /// Files a new client's fields and lists its id, one past the highest listed so far, also as a custo row (id and
        /// company) when the store names a database; answers that id.
        /// </summary>
        internal static int AddClient(XElement client)
        {
            int id;
            int client_id = Lines("clients.txt").Select(line => int.TryParse(line, out id) ? id : 0).DefaultIfEmpty(0).Max() + 1;
            client.Save(Path.Combine(Directory.CreateDirectory(Path.Combine(Folder, "clients")).FullName, client_id + ".xml"));
            // The company goes as its UTF-8 bytes: Mono's ODBC hands a text parameter to the Virtuoso driver garbled.
            Sql("INSERT INTO custo (custo_id, Company) VALUES (?, ?)", client_id, Encoding.UTF8.GetBytes((string)client.Element("cclientcompany")));
            File.WriteAllLines(Path.Combine(Folder, "clients.txt"), Lines("clients.txt").Concat(new[] { client_id.ToString() }));
            return client_id;
        }

        /// <summary>
        /// A listed client's fields (none for a client listed without them); null for an unknown client. Where the store
        /// names a database, the clients are its custo rows.
        /// </summary>
        internal static XElement FindClient(string client_id)
        {
            int id;
            bool listed = Lines("odbc.txt").Length == 0 ? ClientExists(client_id)
                : int.TryParse(client_id.Trim(), out id) && Convert.ToInt32(Sql("SELECT COUNT(*) FROM custo WHERE custo_id = ?", id)) > 0;
            if (!listed)
                return null;
            string path = Path.Combine(Folder, "clients", client_id.Trim() + ".xml");
            return File.Exists(path) ? XElement.Load(path) : new XElement("Client");
        }

        /// <summary>A new, empty record folder; its id is one past the highest filed so far.</summary>
        internal static string NewRecordFolder(out int record_id)
        {
            string records = Path.Combine(Folder, "records");
            Directory.CreateDirectory(records);
            int id;
            record_id = Directory.GetDirectories(records).Select(d => int.TryParse(Path.GetFileName(d), out id) ? id : 0)
                .DefaultIfEmpty(0).Max() + 1;
            return Directory.CreateDirectory(Path.Combine(records, record_id.ToString())).FullName;
        }

        /// <summary>Runs SQL, its values as parameters, on the database odbc.txt names; its first value (null without odbc.txt).</summary>
        private static object Sql(string sql, params object[] values)
        {
            string connection_string = Lines("odbc.txt").FirstOrDefault();
            if (connection_string == null)
                return null;
            using (var connection = new OdbcConnection(connection_string))
            using (var command = new OdbcCommand(sql, connection))
            {
                foreach (var value in values)
                    command.Parameters.AddWithValue("p" + command.Parameters.Count, value);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        private static string[] Lines(string file)
        {
            string path = Path.Combine(Folder, file);
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }
    }
}
