// Stand-in for the DOCSObjects profile objects of the eDocs DM client's COM API: a document profile on a
// profile form with its columns, versions, folders and trustees, kept in the library folder
// (LibraryStore), and the DM client's own profile, version and access forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using EDocsStandIn;

namespace DOCSObjects
{
    internal class Profile : IProfile
    {
        internal readonly string Library;
        internal readonly XElement Form;
        internal readonly XElement Data;
        private readonly Columns _columns;
        private TrusteeCollection _trustees;
        private Projects _parents;

        internal Profile(string library, XElement form, XElement stored)
        {
            Library = library;
            Form = form;
            Data = stored ?? new XElement("Profile", new XAttribute("DocNumber", 0), new XAttribute("Form", (string)form.Attribute("Name")), new XAttribute("Locked", false));
            _columns = new Columns(this);
        }

        public int ErrCode { get; private set; }
        public string ErrText { get; private set; } = "";
        public string Name => LibraryStore.ColumnValue(Data, "DOCNAME");
        public int DocNumber => (int)Data.Attribute("DocNumber");
        public string FormName => (string)Form.Attribute("Name");
        public Columns Columns => _columns;
        public IVersions Versions => new Versions(this);

        public IVersion CurrentVersion
        {
            get
            {
                var latest = Data.Elements("Version").OrderBy(v => (int)v.Attribute("Id")).LastOrDefault();
                return DocNumber == 0 || latest == null ? null : new Version(this, latest);
            }
        }

        public TrusteeCollection Trustees => _trustees ?? (_trustees = new TrusteeCollection(this));

        public Projects ParentProjects
        {
            get
            {
                if (_parents == null)
                {
                    _parents = new Projects();
                    foreach (var parent in Data.Elements("Parent"))
                        _parents.Add(new Library(Library).GetProject((int)parent));
                }
                return _parents;
            }
        }

        /// <summary>Takes the profile for editing; 1 when it was free (or already this object's).</summary>
        public short SelectForEdit(short sFlags)
        {
            if (DocNumber == 0) return 1;
            var stored = LibraryStore.LoadProfile(Library, DocNumber);
            if ((bool)stored.Attribute("Locked") && !(bool)Data.Attribute("Locked"))
                return Fail<short>(0, "Document " + DocNumber + " is checked out");
            Data.SetAttributeValue("Locked", true);
            LibraryStore.SaveProfile(Library, Data);
            return 1;
        }

        /// <summary>Ends the edit: the profile is written back and unlocked.</summary>
        public void ReleaseDoc()
        {
            if (DocNumber == 0) return;
            Data.SetAttributeValue("Locked", false);
            LibraryStore.SaveProfile(Library, Data);
        }

        /// <summary>
        /// Checks the columns against their lookups, then stores the profile; a new profile gets the next
        /// document number and its first (empty) version.
        /// </summary>
        public bool Save(short sFlags)
        {
            if (string.IsNullOrEmpty(Name)) return Fail(false, "DOCNAME is required");
            foreach (var column in Form.Elements("Column").Where(c => c.Elements("Value").Any()))
            {
                string value = LibraryStore.ColumnValue(Data, (string)column.Attribute("Name"));
                if (value != "" && !column.Elements("Value").Any(v => string.Equals(v.Value, value, StringComparison.OrdinalIgnoreCase)))
                    return Fail(false, string.Format("'{0}' is not a valid {1}", value, (string)column.Attribute("Name")));
            }
            Data.Elements("Parent").Remove();
            Data.Add(ParentProjects.Items.Select(p => new XElement("Parent", ((Project)p).DocNumber)));
            if (_trustees != null) _trustees.WriteTo(Data);
            if (DocNumber == 0)
            {
                Data.SetAttributeValue("DocNumber", LibraryStore.NewDocumentNumber(Library));
                LibraryStore.AddVersion(Library, Data, LibraryStore.ColumnValue(Data, "AUTHOR_ID"), LibraryStore.ColumnValue(Data, "TYPIST_ID"), "");
            }
            LibraryStore.SaveProfile(Library, Data);
            ErrCode = 0;
            ErrText = "";
            return true;
        }

        /// <summary>The DM profile form: the columns for the user to fill; 1 (FR_OK) or 0 (cancelled).</summary>
        public short ShowProfile(short sFlags)
        {
            var columns = Form.Elements("Column").Select(c => (string)c.Attribute("Name")).ToArray();
            var values = columns.Select(c => LibraryStore.ColumnValue(Data, c)).ToArray();
            var read_only = Form.Elements("Column").Select(c => (bool?)c.Attribute("ReadOnly") ?? false).ToArray();
            if (!Dialogs.EditProfile("Profile - " + FormName, columns, read_only, values)) return (short)FormsResults.FR_CANCELLED;
            for (int i = 0; i < columns.Length; i++)
                if (!read_only[i]) LibraryStore.SetColumnValue(Data, columns[i], values[i]);
            return (short)FormsResults.FR_OK;
        }

        public IVersion ShowVersionChooserForm(short sFlags, string bstrCaption = null)
        {
            var versions = Data.Elements("Version").OrderBy(v => (int)v.Attribute("Id")).ToList();
            int index = versions.Count - 1;
            if (!Dialogs.Choose(bstrCaption ?? "Versions", versions.Select(v => (string)v.Attribute("Label") + "  " + (string)v.Attribute("Comment")).ToArray(), ref index))
                return null;
            return new Version(this, versions[index]);
        }

        /// <summary>The DM access form: which people and groups get which rights; 1 on OK, 0 cancelled.</summary>
        public short ShowAccessForm(bool bAllowEdits)
        {
            var candidates = LibraryStore.Trustees(Library);
            var chosen = Trustees.Items.ToDictionary(t => t.Name, t => t.Rights, StringComparer.OrdinalIgnoreCase);
            if (!Dialogs.EditAccess(candidates.Select(c => c.Key + (c.Value ? " (group)" : "")).ToArray(), candidates.Select(c => chosen.ContainsKey(c.Key) ? chosen[c.Key] : 0).ToArray(), bAllowEdits, out int[] rights))
                return 0;
            Trustees.Items.Clear();
            for (int i = 0; i < candidates.Count; i++)
                if (rights[i] != 0) Trustees.Items.Add(new Trustee(candidates[i].Key, candidates[i].Value, rights[i]));
            return 1;
        }

        /// <summary>
        /// Adds the file as a new version of this (saved) document. Flags 4 shows the DM version form
        /// first (null when cancelled, ErrCode 0).
        /// </summary>
        public IVersion CreateVersionFromFile(short sFlags, string bstrPath, object vAuthor = null, object vTypist = null, object vLabel = null, object vComments = null)
        {
            if (DocNumber == 0) return Fail<IVersion>(null, "The profile has not been saved");
            if (!File.Exists(bstrPath)) return Fail<IVersion>(null, "File not found: " + bstrPath);
            string comment = Text(vComments);
            if (sFlags == 4 && !Dialogs.EditVersion(Name, ref comment))
            {
                ErrCode = 0;
                ErrText = "";
                return null;
            }
            var version = LibraryStore.AddVersion(Library, Data, Text(vAuthor), Text(vTypist), comment);
            if (Text(vLabel) != "") version.SetAttributeValue("Label", Text(vLabel));
            File.Copy(bstrPath, LibraryStore.VersionPath(Library, Data, version), true);
            version.SetAttributeValue("Uploaded", true);
            LibraryStore.SaveProfile(Library, Data);
            ErrCode = 0;
            ErrText = "";
            return new Version(this, version);
        }

        private static string Text(object value) => value == null || value is System.Reflection.Missing ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);

        internal T Fail<T>(T result, string message)
        {
            ErrCode = -1;
            ErrText = message;
            return result;
        }
    }

    /// <summary>The profile form's columns, by 1-based position or by name.</summary>
    public class Columns : IEnumerable
    {
        private readonly Profile _profile;

        internal Columns(Profile profile) { _profile = profile; }

        private List<XElement> Definitions => _profile.Form.Elements("Column").ToList();

        public int Count => Definitions.Count;

        public IColumn this[object vIndex]
        {
            get
            {
                XElement definition = vIndex is string name
                    ? Definitions.FirstOrDefault(c => string.Equals((string)c.Attribute("Name"), name, StringComparison.OrdinalIgnoreCase))
                    : Definitions[Convert.ToInt32(vIndex) - 1];
                if (definition == null) throw new ArgumentException("Column '" + vIndex + "' is not on profile form " + _profile.FormName);
                return new Column(_profile, definition);
            }
        }

        /// <summary>Puts each column's form default into every empty column.</summary>
        public void SetColumnDefaults()
        {
            foreach (var definition in Definitions)
            {
                string name = (string)definition.Attribute("Name");
                string default_value = (string)definition.Attribute("Default") ?? "";
                if (default_value == "%USER%") default_value = Session.User;
                if (LibraryStore.ColumnValue(_profile.Data, name) == "" && default_value != "")
                    LibraryStore.SetColumnValue(_profile.Data, name, default_value);
            }
        }

        public IEnumerator GetEnumerator() => Definitions.Select(d => (IColumn)new Column(_profile, d)).GetEnumerator();
    }

    internal class Column : IColumn
    {
        private readonly Profile _profile;
        private readonly XElement _definition;

        internal Column(Profile profile, XElement definition)
        {
            _profile = profile;
            _definition = definition;
        }

        public string Name => (string)_definition.Attribute("Name");
        public short Type => (short?)(int?)_definition.Attribute("Type") ?? 0;
        public bool ReadOnly => (bool?)_definition.Attribute("ReadOnly") ?? false;

        public object Value
        {
            get { return LibraryStore.ColumnValue(_profile.Data, Name); }
            set
            {
                if (ReadOnly) throw new InvalidOperationException("Column " + Name + " is read-only");
                LibraryStore.SetColumnValue(_profile.Data, Name, Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// The column's lookup list for the user to pick from; null when the column has no lookup. The
        /// context holds the chosen value under the column name (empty when cancelled).
        /// </summary>
        public IBCCoreCtx DoLookup(int lParentWindow, short sMode)
        {
            var values = _definition.Elements("Value").Select(v => v.Value).ToArray();
            if (values.Length == 0) return null;
            int index = Array.IndexOf(values, (string)Value);
            var context = new BCCoreCtx();
            context.Values[Name] = Dialogs.Choose("Lookup - " + Name, values, ref index) ? values[index] : "";
            return context;
        }
    }

    internal class BCCoreCtx : IBCCoreCtx
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public dynamic GetVariantParam(string bstrKey) => Values.TryGetValue(bstrKey, out object value) ? value : null;
    }

    public interface IVersions : IEnumerable
    {
        int Count { get; }
        IVersion this[object vIndex] { get; }
    }

    /// <summary>A profile's versions, oldest first, 1-based.</summary>
    internal class Versions : IVersions
    {
        private readonly Profile _profile;

        internal Versions(Profile profile) { _profile = profile; }

        private List<XElement> Items => _profile.Data.Elements("Version").OrderBy(v => (int)v.Attribute("Id")).ToList();

        public int Count => Items.Count;

        public IVersion this[object vIndex] => new Version(_profile, Items[Convert.ToInt32(vIndex) - 1]);

        public IEnumerator GetEnumerator() => Items.Select(v => (IVersion)new Version(_profile, v)).GetEnumerator();
    }

    public interface IVersion
    {
        int VersionID { get; }
        string VersionLabel { get; }
        string FilePath { get; }
        bool LockVersionForEdit(short sFlags);
        void UnlockVersion(short sFlags);
        void UploadFile(object vPath);
        void DownloadFile(object vPath);
        void Delete();
    }

    internal class Version : IVersion
    {
        private readonly Profile _profile;
        private readonly XElement _version;

        internal Version(Profile profile, XElement version)
        {
            _profile = profile;
            _version = version;
        }

        public int VersionID => (int)_version.Attribute("Id");
        public string VersionLabel => (string)_version.Attribute("Label");

        /// <summary>Where the version's content lives in the library.</summary>
        public string FilePath => LibraryStore.VersionPath(_profile.Library, _profile.Data, _version);

        public bool LockVersionForEdit(short sFlags)
        {
            if ((bool)_version.Attribute("Locked")) return false;
            _version.SetAttributeValue("Locked", true);
            LibraryStore.SaveProfile(_profile.Library, _profile.Data);
            return true;
        }

        public void UnlockVersion(short sFlags)
        {
            _version.SetAttributeValue("Locked", false);
            LibraryStore.SaveProfile(_profile.Library, _profile.Data);
        }

        /// <summary>Records that the content has been put at FilePath.</summary>
        public void UploadFile(object vPath)
        {
            if (!File.Exists(FilePath)) throw new FileNotFoundException("No content at the version's file path", FilePath);
            _version.SetAttributeValue("Uploaded", true);
            LibraryStore.SaveProfile(_profile.Library, _profile.Data);
        }

        /// <summary>Makes the content available at FilePath; fails when none was uploaded.</summary>
        public void DownloadFile(object vPath)
        {
            if (!(bool)_version.Attribute("Uploaded") || !File.Exists(FilePath))
                throw new FileNotFoundException("Version " + VersionLabel + " of document " + _profile.DocNumber + " has no content", FilePath);
        }

        /// <summary>Removes the version and its content; the last version and locked ones stay.</summary>
        public void Delete()
        {
            if (_profile.Data.Elements("Version").Count() < 2 || (bool)_version.Attribute("Locked")) return;
            _version.Remove();
            string folder = LibraryStore.VersionFolder(_profile.Library, _profile.Data, VersionID);
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            LibraryStore.SaveProfile(_profile.Library, _profile.Data);
        }
    }
}
