// Stand-in for the Laserfiche 8.3 repository that the Server Objects (LFSO83Lib) talk to: here a
// repository is a local folder, <server folder>\<repository name>, holding repository.xml (users,
// volumes, tags, link types, templates and the entry tree) and volumes\<volume>\<entry id>\ (content).
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

#if SDK80
namespace LFSO80Lib
#elif SDK81
namespace LFSO81Lib
#elif SDK82
namespace LFSO82Lib
#elif SDK90
namespace LFSO90Lib
#elif SDK91
namespace LFSO91Lib
#else
namespace LFSO83Lib
#endif
{
    internal class Repository
    {
        internal const string FILE_NAME = "repository.xml";
        internal static readonly string[] ENTRY_ELEMENTS = { "Folder", "Document", "Shortcut", "Series" };

        private readonly string _file;

        internal string Name { get; }
        internal string Folder { get; }
        internal XElement Root { get; }

        internal Repository(string folder, string name)
        {
            Folder = folder;
            Name = name;
            _file = Path.Combine(folder, FILE_NAME);
            Root = XDocument.Load(_file).Root;
            if (Root.Element("Folder") == null)
            {
                // A new repository: its root folder takes entry ID 1 and the first volume.
                Root.Add(new XElement("Folder", new XAttribute("Id", 1), new XAttribute("Name", ""),
                    new XAttribute("Volume", (string)Root.Elements("Volume").Select(v => v.Attribute("Name")).FirstOrDefault() ?? "")));
                Root.SetAttributeValue("NextId", 2);
                Save();
            }
        }

        internal XElement RootFolder => Root.Element("Folder");

        internal static bool IsEntry(XElement element) => ENTRY_ELEMENTS.Contains(element.Name.LocalName);

        internal XElement FindEntry(int id) =>
            RootFolder.DescendantsAndSelf().FirstOrDefault(e => IsEntry(e) && (int)e.Attribute("Id") == id);

        internal XElement FindChild(XElement parent, string name) =>
            parent.Elements().FirstOrDefault(e => IsEntry(e) && string.Equals((string)e.Attribute("Name"), name, StringComparison.OrdinalIgnoreCase));

        internal int NewId()
        {
            int id = (int?)Root.Attribute("NextId") ?? 2;
            Root.SetAttributeValue("NextId", id + 1);
            return id;
        }

        /// <summary>
        /// Adds an entry under the parent; a taken name is an error unless auto_rename, which
        /// numbers the name as "Name (2)", "Name (3)"...
        /// </summary>
        internal XElement AddEntry(XElement parent, string element_name, string name, bool auto_rename)
        {
            if (string.IsNullOrEmpty(name) || name.IndexOfAny(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) >= 0)
                throw new ArgumentException("Invalid entry name '" + name + "'");
            string unique = name;
            for (int n = 2; FindChild(parent, unique) != null; n++)
            {
                if (!auto_rename)
                    throw new InvalidOperationException("An entry named '" + name + "' already exists in this folder");
                unique = string.Format("{0} ({1})", name, n);
            }
            var entry = new XElement(element_name, new XAttribute("Id", NewId()), new XAttribute("Name", unique));
            parent.Add(entry);
            return entry;
        }

        internal string FullPath(XElement entry)
        {
            var names = entry.AncestorsAndSelf().Where(IsEntry).Reverse().Skip(1).Select(e => (string)e.Attribute("Name"));
            return "\\" + string.Join("\\", names);
        }

        internal string ContentFolder(string volume, int id)
        {
            string folder = Path.Combine(Folder, "volumes", volume ?? "", id.ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        internal void Save() => Root.Document.Save(_file);
    }
}
