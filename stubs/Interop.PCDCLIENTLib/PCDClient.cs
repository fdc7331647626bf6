// Stand-in for PCDCLIENTLib, the eDocs DM client's service (no UI) COM API: PCDLogin, PCDGetLoginLibs,
// PCDDocObject, PCDPutDoc and PCDPutStream, working on the library folders of LibraryStore. A login hands
// out a DST (document security token) that the other objects present.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using EDocsStandIn;

namespace PCDCLIENTLib
{
    /// <summary>The DSTs handed out in this process: token to (library, user).</summary>
    internal static class Tokens
    {
        /// <summary>
        /// The network type passed to AddLogin below is ignored in this stub: every login is
        /// checked only as a user name and password against the library, whereas the DM client uses
        /// the network type to choose how a login is authenticated.
        /// </summary>
        internal static readonly Dictionary<string, KeyValuePair<string, string>> Logins = new Dictionary<string, KeyValuePair<string, string>>();
    }

    public abstract class PCDErrors
    {
        public int ErrNumber { get; protected set; }
        public string ErrDescription { get; protected set; } = "";

        protected int Fail(string description)
        {
            ErrNumber = -1;
            ErrDescription = description;
            return ErrNumber;
        }

        protected void Clear()
        {
            ErrNumber = 0;
            ErrDescription = "";
        }
    }

    public interface IPCDLogin
    {
        int ErrNumber { get; }
        string ErrDescription { get; }
        int AddLogin(short sNetworkType, string bstrLibrary, string bstrUser, string bstrPassword);
        int Execute();
        string GetDST();
        string GetLoginLibrary();
    }

    public class PCDLogin : PCDErrors, IPCDLogin
    {
        private readonly List<string[]> _logins = new List<string[]>();
        private string _dst = "";
        private string _library = "";

        public int AddLogin(short sNetworkType, string bstrLibrary, string bstrUser, string bstrPassword)
        {
            if (string.IsNullOrEmpty(bstrLibrary)) return Fail("A library is required");
            _logins.Add(new[] { bstrLibrary, bstrUser, bstrPassword });
            Clear();
            return 0;
        }

        /// <summary>Checks every added login against its library; the first one gives the DST.</summary>
        public int Execute()
        {
            if (_logins.Count == 0) return Fail("No login was added");
            foreach (var login in _logins)
            {
                string error = LibraryStore.CheckLogin(login[0], login[1], login[2]);
                if (error != null) return Fail(error);
            }
            _library = _logins[0][0];
            _dst = Guid.NewGuid().ToString("N");
            Tokens.Logins[_dst] = new KeyValuePair<string, string>(_library, _logins[0][1]);
            Clear();
            return 0;
        }

        public string GetDST() => _dst;

        public string GetLoginLibrary() => _library;
    }

    /// <summary>The libraries the DM client is set up for.</summary>
    public class PCDGetLoginLibs : PCDErrors
    {
        private string[] _names = new string[0];

        public int Execute()
        {
            _names = LibraryStore.ConfiguredLibraries.Where(LibraryStore.Exists).ToArray();
            if (_names.Length == 0) return Fail("No DM libraries are configured");
            Clear();
            return 0;
        }

        public int GetSize() => _names.Length;

        public dynamic GetAt(int lIndex) => _names[lIndex];
    }

    public interface IPCDDocObject
    {
        int ErrNumber { get; }
        string ErrDescription { get; }
        int SetDST(string bstrDST);
        int SetObjectType(string bstrObjectType);
        int SetProperty(string bstrPropertyName, object vPropertyValue);
        int SetTrustee(string bstrTrustee, int lTrusteeType, int lRights);
        int Create();
        int Update();
        dynamic GetReturnProperty(string bstrPropertyName);
    }

    /// <summary>
    /// A library object by type: a profile form name creates or updates a document profile (left locked
    /// by Create until %STATUS is set to %UNLOCK), "ContentItem" files a document in a folder (PARENT).
    /// </summary>
    public class PCDDocObject : PCDErrors, IPCDDocObject
    {
        private string _dst;
        private string _type;
        private readonly Dictionary<string, string> _properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly List<KeyValuePair<string, int>> _trustees = new List<KeyValuePair<string, int>>();
        private readonly Dictionary<string, object> _returned = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public int SetDST(string bstrDST) { _dst = bstrDST; return 0; }

        public int SetObjectType(string bstrObjectType) { _type = bstrObjectType; return 0; }

        public int SetProperty(string bstrPropertyName, object vPropertyValue)
        {
            _properties[bstrPropertyName] = Convert.ToString(vPropertyValue, CultureInfo.InvariantCulture);
            return 0;
        }

        /// <summary>lTrusteeType 1 is a group, 2 a person.</summary>
        public int SetTrustee(string bstrTrustee, int lTrusteeType, int lRights)
        {
            _trustees.Add(new KeyValuePair<string, int>((lTrusteeType == 1 ? "G:" : "P:") + bstrTrustee, lRights));
            return 0;
        }

        public dynamic GetReturnProperty(string bstrPropertyName) => _returned.TryGetValue(bstrPropertyName, out object value) ? value : null;

        private string Library(out string error)
        {
            error = null;
            if (_dst == null || !Tokens.Logins.ContainsKey(_dst)) { error = "Invalid DST"; return null; }
            string library = _properties.TryGetValue("%TARGET_LIBRARY", out string target) && target != "" ? target : Tokens.Logins[_dst].Key;
            if (!LibraryStore.Exists(library)) error = "Library '" + library + "' not found";
            return library;
        }

        public int Create()
        {
            string library = Library(out string error);
            if (error != null) return Fail(error);
            if (_type == "ContentItem") return FileInFolder(library);

            var form = LibraryStore.Form(library, _type);
            if (form == null) return Fail("Unknown object type " + _type);
            var profile = new XElement("Profile", new XAttribute("DocNumber", 0), new XAttribute("Form", (string)form.Attribute("Name")), new XAttribute("Locked", true));
            if ((error = ApplyColumns(form, profile)) != null) return Fail(error);
            if (string.IsNullOrEmpty(LibraryStore.ColumnValue(profile, "DOCNAME"))) return Fail("DOCNAME is required");
            var trustees = new List<XElement>();
            foreach (var trustee in _trustees)
            {
                bool group = trustee.Key.StartsWith("G:");
                string name = trustee.Key.Substring(2);
                if (!LibraryStore.TrusteeExists(library, name, group)) return Fail("Unknown trustee " + name);
                trustees.Add(new XElement("Trustee", new XAttribute("Name", name), new XAttribute("Group", group), new XAttribute("Rights", trustee.Value)));
            }
            profile.Add(trustees);
            profile.SetAttributeValue("DocNumber", LibraryStore.NewDocumentNumber(library));
            var version = LibraryStore.AddVersion(library, profile, LibraryStore.ColumnValue(profile, "AUTHOR_ID"), LibraryStore.ColumnValue(profile, "TYPIST_ID"), "");
            LibraryStore.SaveProfile(library, profile);
            _returned["%OBJECT_IDENTIFIER"] = (int)profile.Attribute("DocNumber");
            _returned["%VERSION_ID"] = (int)version.Attribute("Id");
            Clear();
            return 0;
        }

        private int FileInFolder(string library)
        {
            if (!int.TryParse(_properties.TryGetValue("PARENT", out string p) ? p : "", out int parent) ||
                !int.TryParse(_properties.TryGetValue("DOCNUMBER", out string d) ? d : "", out int doc_number))
                return Fail("PARENT and DOCNUMBER are required");
            var folder = LibraryStore.LoadProfile(library, parent);
            if (folder == null || !string.Equals(LibraryStore.ColumnValue(folder, "APP_ID"), "FOLDER", StringComparison.OrdinalIgnoreCase))
                return Fail("Folder " + parent + " not found");
            var profile = LibraryStore.LoadProfile(library, doc_number);
            if (profile == null) return Fail("Document " + doc_number + " not found");
            if (!profile.Elements("Parent").Any(e => (int)e == parent)) profile.Add(new XElement("Parent", parent));
            LibraryStore.SaveProfile(library, profile);
            Clear();
            return 0;
        }

        /// <summary>Updates the document named by %OBJECT_IDENTIFIER; %STATUS %UNLOCK releases it.</summary>
        public int Update()
        {
            string library = Library(out string error);
            if (error != null) return Fail(error);
            if (!int.TryParse(_properties.TryGetValue("%OBJECT_IDENTIFIER", out string id) ? id : "", out int doc_number))
                return Fail("%OBJECT_IDENTIFIER is required");
            var profile = LibraryStore.LoadProfile(library, doc_number);
            if (profile == null) return Fail("Document " + doc_number + " not found");
            if ((error = ApplyColumns(LibraryStore.Form(library, (string)profile.Attribute("Form")), profile)) != null) return Fail(error);
            if (_properties.TryGetValue("%STATUS", out string status) && status == "%UNLOCK") profile.SetAttributeValue("Locked", false);
            LibraryStore.SaveProfile(library, profile);
            Clear();
            return 0;
        }

        /// <summary>Puts each non-% property into the form column of that name (or "$" + name).</summary>
        private string ApplyColumns(XElement form, XElement profile)
        {
            foreach (var property in _properties.Where(p => !p.Key.StartsWith("%")))
            {
                var column = form.Elements("Column").FirstOrDefault(c => string.Equals((string)c.Attribute("Name"), property.Key, StringComparison.OrdinalIgnoreCase))
                    ?? form.Elements("Column").FirstOrDefault(c => string.Equals((string)c.Attribute("Name"), "$" + property.Key, StringComparison.OrdinalIgnoreCase));
                if (column == null) return "Column " + property.Key + " is not on form " + (string)form.Attribute("Name");
                if (column.Elements("Value").Any() && !column.Elements("Value").Any(v => string.Equals(v.Value, property.Value, StringComparison.OrdinalIgnoreCase)))
                    return string.Format("'{0}' is not a valid {1}", property.Value, property.Key);
                LibraryStore.SetColumnValue(profile, (string)column.Attribute("Name"), property.Value);
            }
            return null;
        }
    }

    /// <summary>Finds a document version (by %TARGET_LIBRARY, %DOCUMENT_NUMBER, %VERSION_ID) to write its content.</summary>
    public class PCDPutDoc : PCDErrors
    {
        private string _dst;
        private readonly Dictionary<string, string> _criteria = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string[]> _rows = new List<string[]>();
        private int _row = -1;

        public int SetDST(string bstrDST) { _dst = bstrDST; return 0; }

        public int AddSearchCriteria(string bstrPropertyName, object vPropertyValue)
        {
            _criteria[bstrPropertyName] = Convert.ToString(vPropertyValue, CultureInfo.InvariantCulture);
            return 0;
        }

        public int Execute()
        {
            _rows.Clear();
            _row = -1;
            if (_dst == null || !Tokens.Logins.ContainsKey(_dst)) return Fail("Invalid DST");
            string library = _criteria.TryGetValue("%TARGET_LIBRARY", out string l) && l != "" ? l : Tokens.Logins[_dst].Key;
            if (!LibraryStore.Exists(library)) return Fail("Library '" + library + "' not found");
            int.TryParse(_criteria.TryGetValue("%DOCUMENT_NUMBER", out string d) ? d : "", out int doc_number);
            var profile = LibraryStore.LoadProfile(library, doc_number);
            if (profile == null) return Fail("Document " + doc_number + " not found");
            foreach (var version in profile.Elements("Version").Where(v => !_criteria.ContainsKey("%VERSION_ID") || (string)v.Attribute("Id") == _criteria["%VERSION_ID"]))
                _rows.Add(new[] { library, doc_number.ToString(), (string)version.Attribute("Id") });
            if (_rows.Count == 0) return Fail("No such version");
            Clear();
            return 0;
        }

        public int NextRow() => ++_row < _rows.Count ? 0 : Fail("No more rows");

        public dynamic GetPropertyValue(string bstrPropertyName)
        {
            if (bstrPropertyName != "%CONTENT" || _row < 0 || _row >= _rows.Count) return null;
            return new PCDPutStream(_rows[_row][0], int.Parse(_rows[_row][1]), int.Parse(_rows[_row][2]));
        }
    }

    /// <summary>A version's content stream: the written bytes become the content on SetComplete.</summary>
    public class PCDPutStream : PCDErrors
    {
        private readonly string _library;
        private readonly int _docNumber;
        private readonly int _versionId;
        private readonly MemoryStream _content = new MemoryStream();

        internal PCDPutStream(string library, int doc_number, int version_id)
        {
            _library = library;
            _docNumber = doc_number;
            _versionId = version_id;
        }

        public int Write(byte[] buffer, int lCount, out int lBytesWritten)
        {
            _content.Write(buffer, 0, lCount);
            lBytesWritten = lCount;
            return 0;
        }

        public int SetComplete()
        {
            var profile = LibraryStore.LoadProfile(_library, _docNumber);
            var version = profile?.Elements("Version").FirstOrDefault(v => (int)v.Attribute("Id") == _versionId);
            if (version == null) return Fail("Version " + _versionId + " of document " + _docNumber + " not found");
            File.WriteAllBytes(LibraryStore.VersionPath(_library, profile, version), _content.ToArray());
            version.SetAttributeValue("Uploaded", true);
            LibraryStore.SaveProfile(_library, profile);
            Clear();
            return 0;
        }
    }
}
