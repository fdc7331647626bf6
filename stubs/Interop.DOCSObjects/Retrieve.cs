// Stand-in for the DOCSObjects trustee, profile-collection and Quick Retrieve objects of the eDocs DM
// client's COM API, working on the library folder (LibraryStore) logged in to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using EDocsStandIn;

namespace DOCSObjects
{
    public class Trustee
    {
        internal Trustee(string name, bool group, int rights)
        {
            Name = name;
            IsGroup = group;
            Rights = rights;
        }

        public string Name { get; }
        public bool IsGroup { get; }
        public int Rights { get; internal set; }
        public bool CanViewProfile => (Rights & 1) != 0;
        public bool CanEditProfile => (Rights & 2) != 0;
        public bool CanViewDocument => (Rights & 4) != 0;
        public bool CanRetrieve => (Rights & 8) != 0;
        public bool CanEditDocument => (Rights & 16) != 0;
        public bool CanCopy => (Rights & 32) != 0;
        public bool CanDelete => (Rights & 64) != 0;
        public bool CanControlAccess => (Rights & 128) != 0;
    }

    /// <summary>A profile's trustees, 1-based; changes between BeginEdit and FinishEdit(true) are kept.</summary>
    public class TrusteeCollection : IEnumerable
    {
        private readonly Profile _profile;
        internal readonly List<Trustee> Items;
        private List<Trustee> _before;

        internal TrusteeCollection(Profile profile)
        {
            _profile = profile;
            Items = profile.Data.Elements("Trustee").Select(t => new Trustee((string)t.Attribute("Name"), (bool)t.Attribute("Group"), (int)t.Attribute("Rights"))).ToList();
        }

        public int Count => Items.Count;

        public Trustee this[object vIndex] => Items[Convert.ToInt32(vIndex) - 1];

        public void BeginEdit() => _before = Items.Select(t => new Trustee(t.Name, t.IsGroup, t.Rights)).ToList();

        public void AddPerson(string bstrName, int lRights) => Add(bstrName, false, lRights);

        public void AddGroup(string bstrName, int lRights) => Add(bstrName, true, lRights);

        private void Add(string name, bool group, int rights)
        {
            if (!LibraryStore.TrusteeExists(_profile.Library, name, group))
                throw new ArgumentException((group ? "Group '" : "Person '") + name + "' is not known to the library");
            var existing = Items.FirstOrDefault(t => t.IsGroup == group && string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
            if (existing != null) existing.Rights = rights;
            else Items.Add(new Trustee(name, group, rights));
        }

        public void FinishEdit(bool bSave)
        {
            if (!bSave && _before != null)
            {
                Items.Clear();
                Items.AddRange(_before);
            }
            _before = null;
        }

        internal void WriteTo(XElement data)
        {
            data.Elements("Trustee").Remove();
            data.Add(Items.Select(t => new XElement("Trustee", new XAttribute("Name", t.Name), new XAttribute("Group", t.IsGroup), new XAttribute("Rights", t.Rights))));
        }

        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    /// <summary>A list of profiles, 1-based.</summary>
    public class DocProfiles : IDocProfiles
    {
        private readonly List<IProfile> _items = new List<IProfile>();

        public IProfile this[object vIndex] => _items[Convert.ToInt32(vIndex) - 1];

        public int Count => _items.Count;

        public void Add(IProfile profile) => _items.Add(profile);

        /// <summary>Relates the given document to every document in this list (both ways).</summary>
        public void AddToRelated(IProfile related)
        {
            var other = (Profile)related;
            foreach (Profile profile in _items)
            {
                Relate(profile, other.DocNumber);
                Relate(other, profile.DocNumber);
            }
        }

        private static void Relate(Profile profile, int doc_number)
        {
            var stored = LibraryStore.LoadProfile(profile.Library, profile.DocNumber);
            if (stored.Elements("Related").Any(r => (int)r == doc_number)) return;
            stored.Add(new XElement("Related", doc_number));
            LibraryStore.SaveProfile(profile.Library, stored);
        }

        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    /// <summary>
    /// The DM Quick Retrieve form over the current library: folders when the flags hold
    /// QR_ONLY_CONTAINERS (0x20), other documents otherwise.
    /// </summary>
    public class QuickRetrieve
    {
        private const short QR_ONLY_CONTAINERS = 0x0020;

        public DocProfiles SelectedDocuments { get; private set; } = new DocProfiles();
        public int ErrCode { get; private set; }
        public string ErrText { get; private set; } = "";

        public int DisplayModal(short sFlags)
        {
            SelectedDocuments = new DocProfiles();
            var library = new Library(Session.CurrentLibrary);
            bool folders = (sFlags & QR_ONLY_CONTAINERS) != 0;
            var profiles = LibraryStore.DocumentNumbers(library.Path).Select(n => (Profile)library.GetProfile(n))
                .Where(p => string.Equals(LibraryStore.ColumnValue(p.Data, "APP_ID"), "FOLDER", StringComparison.OrdinalIgnoreCase) == folders).ToList();
            int index = -1;
            if (!Dialogs.Choose("Quick Retrieve", profiles.Select(p => p.DocNumber + "  " + p.Name).ToArray(), ref index))
                return (int)FormsResults.FR_CANCELLED;
            SelectedDocuments.Add(profiles[index]);
            return (int)FormsResults.FR_OK;
        }
    }
}
