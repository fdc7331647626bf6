// Stand-in for AuthDRIX.AuthorityAPI, the COM API of the running Authority desktop client, written from the
// Authority plug-in's calls (010, Authority.cs). Only the members the plug-in calls. The client's signed-in
// session and its data modules are one file, authority.xml, in the folder named by the AUTHDRIX_STANDIN_DATA
// environment variable; the client counts as running and active while that file is there:
//   <Authority User="..." Server="...">                the signed-in user and the database server
//     <Module Alias="NRENQ" Table="AUNRNAME" Name="..."> a module: its program alias (module window) and data table
//       <Record><NAR_NUM>7</NAR_NUM>...</Record>         its records, one child element per field
// GetModuleData answers a query "TABLE.FIELD=value" with the return field of the record whose field holds
// that value, and refuses an unknown table, field or value. ShowModuleXML shows the module's window (ModuleWindow)
// and returns the picked record as <root><FIELD>value</FIELD>...</root>, "2" (IDCANCEL) when cancelled and
// "-1" for an unknown program alias.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AuthDRIX
{
    public class AuthorityAPI
    {
        internal const string FolderVariable = "AUTHDRIX_STANDIN_DATA";

        public string UserName
        {
            get { return (string)Client().Attribute("User"); }
        }

        public string DBServerName
        {
            get { return (string)Client().Attribute("Server"); }
        }

        public bool IsActive()
        {
            return File.Exists(DataFile());
        }

        public string GetModuleData(ref object query, ref object field)
        {
            string text = Convert.ToString(query);
            int dot = text.IndexOf('.'), equals = text.IndexOf('=');
            if (dot < 1 || equals < dot + 2)
                throw new COMException(string.Format("Invalid query '{0}': expected TABLE.FIELD=value", text));
            string table = text.Substring(0, dot).Trim();
            string key = text.Substring(dot + 1, equals - dot - 1).Trim();
            string value = text.Substring(equals + 1).Trim();
            string return_field = Convert.ToString(field).Trim();

            XElement module = Client().Elements("Module").FirstOrDefault(m => Same((string)m.Attribute("Table"), table));
            if (module == null)
                throw new COMException(string.Format("Unknown module '{0}'", table));
            foreach (string name in new[] { key, return_field })
                if (!module.Elements("Record").Elements().Any(e => Same(e.Name.LocalName, name)))
                    throw new COMException(string.Format("Unknown field '{0}' in module '{1}'", name, table));
            XElement record = module.Elements("Record").FirstOrDefault(r => r.Elements().Any(e => Same(e.Name.LocalName, key) && e.Value == value));
            if (record == null)
                throw new COMException(string.Format("No {0} record with {1} = '{2}'", table, key, value));
            XElement found = record.Elements().FirstOrDefault(e => Same(e.Name.LocalName, return_field));
            return found == null ? "" : found.Value;
        }

        /// <summary>xml_string is passed through unchanged; the picked record is the return value.</summary>
        public string ShowModuleXML(ref string prog_alias, ref string xml_string)
        {
            string alias = prog_alias;
            XElement module = Client().Elements("Module").FirstOrDefault(m => Same((string)m.Attribute("Alias"), alias));
            if (module == null)
                return "-1";
            using (var window = new ModuleWindow(module))
            {
                if (window.ShowDialog() != DialogResult.OK || window.Picked == null)
                    return ((int)DialogResult.Cancel).ToString();
                return new XElement("root", window.Picked.Elements()).ToString(SaveOptions.DisableFormatting);
            }
        }

        private static string DataFile()
        {
            string folder = Environment.GetEnvironmentVariable(FolderVariable);
            return string.IsNullOrEmpty(folder) ? "" : Path.Combine(folder, "authority.xml");
        }

        private static XElement Client()
        {
            string file = DataFile();
            if (!File.Exists(file))
                throw new COMException("The Authority client is not running");
            return XDocument.Load(file).Root;
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>The client's module window: the module's records, one row each, from which the user picks one.</summary>
    internal class ModuleWindow : Form
    {
        private readonly ListView Records_ListView = new ListView { Name = "Records_ListView", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false };

        internal XElement Picked { get; private set; }

        internal ModuleWindow(XElement module)
        {
            Text = (string)module.Attribute("Name") ?? (string)module.Attribute("Alias");
            var fields = module.Elements("Record").Elements().Select(e => e.Name.LocalName).Distinct().ToList();
            foreach (var name in fields)
                Records_ListView.Columns.Add(name, 100);
            foreach (var record in module.Elements("Record"))
                Records_ListView.Items.Add(new ListViewItem(fields.Select(f => (string)record.Element(f) ?? "").ToArray()) { Tag = record });
            var ok = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(Records_ListView);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            FormClosing += (s, e) => Picked = Records_ListView.SelectedItems.Count == 1 ? (XElement)Records_ListView.SelectedItems[0].Tag : null;
        }
    }
}
