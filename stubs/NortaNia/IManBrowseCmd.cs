// Stand-in for the IManBrowseCmd coclass of the desktop DMS client's command extensions (NortaNia type
// library): a browse window over the databases of the sessions named in the context
// ("SelectedNRTSessions"), offering the objects of the selectable types; the pick is handed back in the
// context ("IManExt.Refresh", "IManExt2.BrowseCmd.SelectedObjects"). The window is a plain WinForms list.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using IManage;
using LanbeTor;

namespace NortaNia
{
    public interface IManBrowseCmd
    {
        int Status { get; }
        void Initialize(ContextItems Context);
        void Update();
        void Execute();
    }

    public class IManBrowseCmdClass : IManBrowseCmd
    {
        private const int nrActiveCommand = 0, nrDisabledCommand = 2;
        private ContextItems _context;

        public int Status { get; private set; } = nrDisabledCommand;

        public void Initialize(ContextItems Context) => _context = Context;

        /// <summary>The command is active once it has a context with at least one connected session.</summary>
        public void Update() => Status = Sessions().Any() ? nrActiveCommand : nrDisabledCommand;

        private IEnumerable<Session> Sessions()
        {
            try { return ((object[])_context.Item("SelectedNRTSessions")).OfType<Session>().Where(s => s.Connected); }
            catch (Exception) { return new Session[0]; }
        }

        private object Optional(string key)
        {
            try { return _context.Item(key); } catch (KeyNotFoundException) { return null; }
        }

        public void Execute()
        {
            if (Status != nrActiveCommand) throw new InvalidOperationException("The command is not active");
            var types = (Optional("IManExt2.BrowseCmd.SelectableObjectTypes") as imObjectType[]) ?? new imObjectType[0];
            var items = new List<KeyValuePair<string, IManObject>>();
            foreach (var db in Sessions().SelectMany(s => s.Stores))
            {
                foreach (var f in db.Root.Elements("Folder"))
                {
                    var folder = (IManObject)db.GetFolder((int)f.Attribute("Id"));
                    if (types.Contains(folder.ObjectType.ObjectType)) items.Add(new KeyValuePair<string, IManObject>(db.Name + "\\" + FolderPath(db, f), folder));
                }
                if (types.Contains(imObjectType.imTypeDocument))
                    foreach (var d in db.Root.Elements("Document"))
                    {
                        var doc = db.GetDocument((int)d.Attribute("Number"), 0);
                        items.Add(new KeyValuePair<string, IManObject>(db.Name + "\\" + doc.Number + "," + doc.Version + "  " + doc.Name, doc));
                    }
            }

            string start = ((Optional("IManExt2.DefaultLocation") as string) ?? "").Split('\\').Last();
            using (var form = new Form { Text = Optional("IManExt2.BrowseCmd.WindowTitle") as string ?? "Browse", ClientSize = new Size(420, 320), StartPosition = FormStartPosition.CenterScreen })
            {
                var list = new ListBox { Name = "Items_ListBox", Dock = DockStyle.Fill };
                list.Items.AddRange(items.Select(i => (object)i.Key).ToArray());
                list.SelectedIndex = items.FindIndex(i => i.Value.ObjectID == start);
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
                form.Controls.AddRange(new Control[] { list, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                bool picked = form.ShowDialog() == DialogResult.OK && list.SelectedIndex >= 0;
                _context.Add("IManExt.Refresh", picked);
                if (picked) _context.Add("IManExt2.BrowseCmd.SelectedObjects", new object[] { items[list.SelectedIndex].Value });
            }
        }

        private static string FolderPath(Store db, XElement folder)
        {
            var names = new List<string>();
            for (var e = folder; e != null; e = db.FolderElement((string)e.Attribute("Parent") ?? ""))
                names.Insert(0, (string)e.Attribute("Name"));
            return string.Join("\\", names);
        }
    }
}
