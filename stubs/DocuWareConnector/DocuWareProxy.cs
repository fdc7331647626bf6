// Stand-in for DocuWareConnector.DocuWareProxy, the DocuWare proxy that the DocuWare plug-in creates
// (the real one drives the vendor's DocuWare.Gapi.dll). The "server" is a local folder, named by the
// connection's ServerName, holding the users who may log on and one sub-folder per file cabinet:
//   users.txt                      one user a line: Name|Password (DocuWare logon checks both; Windows
//                                  logon only that the given user name is listed)
//   <cabinet>\fields.txt           one field a line: DatabaseName|Name|String/DateTime/Int32|Length
//   <cabinet>\dialogs\<dialog>.txt the DatabaseNames of the fields that dialog shows, one a line
//   <cabinet>\lists\<field>.txt    optional select list of a field (DatabaseName or Name), one value a line
//   <cabinet>\documents\<id>\      a stored document: its file(s) and index.txt (FieldName=Value lines)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocuWareLibrary;
using PriraTor.Interfaces;

namespace DocuWareConnector
{
    public class DocuWareProxy : IDocuWareProxy
    {
        private ILogging _log;
        private string _root;

        public void Initialise(ILogging debug_log)
        {
            _log = debug_log;
        }

        public bool Login(ConnectionParams_Struct connection_info)
        {
            if (string.IsNullOrEmpty(connection_info.ServerName) || !Directory.Exists(connection_info.ServerName))
            {
                Log("DocuWare server not found: " + connection_info.ServerName, PluginDebugLevel.WarnNormal);
                return false;
            }

            string users = Path.Combine(connection_info.ServerName, "users.txt");
            bool windows = connection_info.AuthMethod == AuthMethods_Enum.WindowsAuthentication;
            if (string.IsNullOrEmpty(connection_info.Username) || !File.Exists(users) || !File.ReadAllLines(users)
                    .Select(l => l.Split(new[] { '|' }, 2))
                    .Any(u => string.Equals(u[0].Trim(), connection_info.Username, StringComparison.OrdinalIgnoreCase)
                              && (windows || (u.Length > 1 ? u[1] : "") == (connection_info.Password ?? ""))))
            {
                Log("Logon refused for user " + connection_info.Username, PluginDebugLevel.WarnNormal);
                return false;
            }

            _root = connection_info.ServerName;
            Log("Logged on to " + _root + " as " + connection_info.Username, PluginDebugLevel.InfoDetail);
            return true;
        }

        public void Logout()
        {
            _root = null;
        }

        public bool IsConnected()
        {
            return _root != null;
        }

        public string[] GetFileCabinetNames()
        {
            return Directory.GetDirectories(_root).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        }

        public string[] GetFileCabinetDialogNames(string file_cabinet_name)
        {
            string dialogs = Path.Combine(Cabinet(file_cabinet_name), "dialogs");
            if (!Directory.Exists(dialogs))
                return new string[0];
            return Directory.GetFiles(dialogs, "*.txt").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n).ToArray();
        }

        public bool GetFileCabinetFields(string file_cabinet_name, out FileCabinetField_Struct[] fields)
        {
            string path = Path.Combine(Cabinet(file_cabinet_name), "fields.txt");
            if (!File.Exists(path))
            {
                fields = null;
                return false;
            }

            fields = File.ReadAllLines(path).Where(l => l.Trim().Length > 0).Select(ParseField).ToArray();
            return true;
        }

        public bool GetFileCabinetDialogVisibleFields(string file_cabinet_name, string dialog_name, out FileCabinetField_Struct[] fields)
        {
            fields = null;
            FileCabinetField_Struct[] all_fields;
            string path = Path.Combine(Cabinet(file_cabinet_name), "dialogs", dialog_name + ".txt");
            if (!File.Exists(path) || !GetFileCabinetFields(file_cabinet_name, out all_fields))
                return false;

            var names = File.ReadAllLines(path).Select(l => l.Trim()).ToList();
            fields = names.SelectMany(n => all_fields.Where(f => string.Equals(f.DatabaseName, n, StringComparison.OrdinalIgnoreCase))).ToArray();
            return true;
        }

        public string[] GetFileCabinetDialogFieldSelectList(string file_cabinet_name, string dialog_name, string field_name, bool selective)
        {
            FileCabinetField_Struct[] fields;
            if (!GetFileCabinetDialogVisibleFields(file_cabinet_name, dialog_name, out fields))
                return null;
            var field = fields.FirstOrDefault(f => string.Equals(f.DatabaseName, field_name, StringComparison.OrdinalIgnoreCase)
                                                   || string.Equals(f.Name, field_name, StringComparison.OrdinalIgnoreCase));
            if (field.DatabaseName == null)
                return null;

            // A selective list is the field's defined list; otherwise the values stored in the cabinet are added.
            var values = new List<string>();
            string list = Path.Combine(Cabinet(file_cabinet_name), "lists", field.DatabaseName + ".txt");
            if (File.Exists(list))
                values.AddRange(File.ReadAllLines(list).Where(l => l.Trim().Length > 0));
            if (!selective)
            {
                foreach (var index in StoredIndexes(file_cabinet_name))
                {
                    string value;
                    if (index.TryGetValue(field.DatabaseName, out value) || index.TryGetValue(field.Name ?? "", out value))
                        values.Add(value);
                }
            }
            return values.Distinct().OrderBy(v => v).ToArray();
        }

        public bool StoreDocument(string file_name, string file_cabinet_name, FieldValue_Struct[] field_values, out long document_id, out string error_message)
        {
            document_id = 0;
            error_message = null;
            try
            {
                string documents = Path.Combine(Cabinet(file_cabinet_name), "documents");
                if (!Directory.Exists(Cabinet(file_cabinet_name)))
                {
                    error_message = "File cabinet not found: " + file_cabinet_name;
                    return false;
                }
                Directory.CreateDirectory(documents);
                document_id = Directory.GetDirectories(documents).Select(d => { long n; return long.TryParse(Path.GetFileName(d), out n) ? n : 0; })
                    .DefaultIfEmpty(0).Max() + 1;
                string folder = Path.Combine(documents, document_id.ToString());
                Directory.CreateDirectory(folder);
                File.Copy(file_name, Path.Combine(folder, Path.GetFileName(file_name)));
                File.WriteAllLines(Path.Combine(folder, "index.txt"),
                    (field_values ?? new FieldValue_Struct[0]).Select(v => v.FieldName + "=" + Convert.ToString(v.FieldValue, System.Globalization.CultureInfo.InvariantCulture)));
                Log("Stored document " + document_id + " in " + file_cabinet_name, PluginDebugLevel.InfoDetail);
                return true;
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                return false;
            }
        }

        public bool UploadNewVersion(string file_path, string file_cabinet_name, long document_id, out string error_message)
        {
            error_message = null;
            string folder = Path.Combine(Cabinet(file_cabinet_name), "documents", document_id.ToString());
            if (!Directory.Exists(folder))
            {
                error_message = "Document " + document_id + " not found in " + file_cabinet_name;
                return false;
            }
            try
            {
                int version = Directory.GetDirectories(folder, "version*").Length + 2;
                string target = Path.Combine(folder, "version" + version);
                Directory.CreateDirectory(target);
                File.Copy(file_path, Path.Combine(target, Path.GetFileName(file_path)));
                return true;
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                return false;
            }
        }

        private string Cabinet(string file_cabinet_name)
        {
            if (_root == null)
                throw new InvalidOperationException("Not logged on to DocuWare.");
            return Path.Combine(_root, file_cabinet_name ?? "");
        }

        private IEnumerable<Dictionary<string, string>> StoredIndexes(string file_cabinet_name)
        {
            string documents = Path.Combine(Cabinet(file_cabinet_name), "documents");
            if (!Directory.Exists(documents))
                yield break;
            foreach (var folder in Directory.GetDirectories(documents))
            {
                string index = Path.Combine(folder, "index.txt");
                if (File.Exists(index))
                    yield return File.ReadAllLines(index).Where(l => l.Contains("="))
                        .GroupBy(l => l.Substring(0, l.IndexOf('=')), StringComparer.OrdinalIgnoreCase)
                        .ToDictionary(g => g.Key, g => g.Last().Substring(g.Key.Length + 1), StringComparer.OrdinalIgnoreCase);
            }
        }

        private static FileCabinetField_Struct ParseField(string line)
        {
            var parts = line.Split('|');
            var field = new FileCabinetField_Struct { DatabaseName = parts[0].Trim(), Name = parts.Length > 1 ? parts[1].Trim() : parts[0].Trim() };
            FieldType_Enum type;
            if (parts.Length > 2 && Enum.TryParse(parts[2].Trim(), true, out type))
                field.FieldType = type;
            int length;
            if (parts.Length > 3 && int.TryParse(parts[3].Trim(), out length))
                field.Length = length;
            return field;
        }

        private void Log(string message, PluginDebugLevel level)
        {
            if (_log != null)
                _log.LogPluginMessage(message, level);
        }
    }
}
