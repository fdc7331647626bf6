// Stand-in for the eDocs DM server's library store, which the DM client's COM objects (DOCSObjects and
// PCDCLIENTLib) reach. A library is a local folder, named by the library setting (the folder's path):
//   library.xml                   <Library> with <User Id Password/>, <Group Name Members="a,b"/>,
//                                 <Application Id Extension/> and <Form Name Type AppIds="A,B"> elements,
//                                 each form holding <Column Name Type(ColumnTypes value) [ReadOnly Default]>
//                                 with optional <Value> lookup children
//   documents/<DocNumber>/profile.xml   a profile: <Profile DocNumber Form Locked> with <Column Name>value,
//                                 <Version Id Label Author Typist Comment File Locked Uploaded/>,
//                                 <Parent>, <Trustee Name Group Rights/> and <Related> children
//   documents/<DocNumber>/<VersionId>/<File>   a version's content
// The DM client's configured libraries (the first is its primary library) are the folders listed in
// EDOCS_STANDIN_LIBRARIES, separated by ';'.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace EDocsStandIn
{
    internal static class LibraryStore
    {
        internal const string LibrariesVariable = "EDOCS_STANDIN_LIBRARIES";

        internal static string[] ConfiguredLibraries =>
            (Environment.GetEnvironmentVariable(LibrariesVariable) ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>An empty name is the DM client's primary (first configured) library.</summary>
        internal static string Resolve(string library)
        {
            return string.IsNullOrEmpty(library) ? ConfiguredLibraries.FirstOrDefault() : library;
        }

        internal static bool Exists(string library)
        {
            return !string.IsNullOrEmpty(library) && File.Exists(Path.Combine(library, "library.xml"));
        }

        internal static XElement Definition(string library)
        {
            if (!Exists(library)) throw new InvalidOperationException("Library '" + library + "' not found");
            return XDocument.Load(Path.Combine(library, "library.xml")).Root;
        }

        /// <summary>Checks the user's password; returns the error text, or null when the login is good.</summary>
        internal static string CheckLogin(string library, string user, string password)
        {
            if (!Exists(library)) return "Library '" + library + "' is not available";
            var entry = Definition(library).Elements("User").FirstOrDefault(u => string.Equals((string)u.Attribute("Id"), user, StringComparison.OrdinalIgnoreCase));
            if (entry == null || (string)entry.Attribute("Password") != (password ?? ""))
                return "Invalid user name or password";
            return null;
        }

        internal static XElement Form(string library, string name)
        {
            return Definition(library).Elements("Form").FirstOrDefault(f => string.Equals((string)f.Attribute("Name"), name, StringComparison.OrdinalIgnoreCase));
        }

        internal static IEnumerable<XElement> FormsForApplication(string library, string application_id)
        {
            return Definition(library).Elements("Form").Where(f => ((string)f.Attribute("AppIds") ?? "").Split(',')
                .Any(a => string.Equals(a.Trim(), application_id, StringComparison.OrdinalIgnoreCase)));
        }

        internal static string Extension(string library, string application_id)
        {
            var app = Definition(library).Elements("Application").FirstOrDefault(a => string.Equals((string)a.Attribute("Id"), application_id, StringComparison.OrdinalIgnoreCase));
            return app == null ? "" : "." + (string)app.Attribute("Extension");
        }

        /// <summary>The people and groups that can be trustees: (name, is group).</summary>
        internal static List<KeyValuePair<string, bool>> Trustees(string library)
        {
            var definition = Definition(library);
            return definition.Elements("User").Select(u => new KeyValuePair<string, bool>((string)u.Attribute("Id"), false))
                .Concat(definition.Elements("Group").Select(g => new KeyValuePair<string, bool>((string)g.Attribute("Name"), true))).ToList();
        }

        internal static bool TrusteeExists(string library, string name, bool group)
        {
            return Trustees(library).Any(t => t.Value == group && string.Equals(t.Key, name, StringComparison.OrdinalIgnoreCase));
        }

        internal static string DocumentsFolder(string library) => Path.Combine(library, "documents");

        internal static string ProfileFolder(string library, int doc_number) => Path.Combine(DocumentsFolder(library), doc_number.ToString());

        internal static IEnumerable<int> DocumentNumbers(string library)
        {
            string folder = DocumentsFolder(library);
            if (!Directory.Exists(folder)) return new int[0];
            return Directory.GetDirectories(folder).Select(d => int.TryParse(Path.GetFileName(d), out int n) ? n : 0)
                .Where(n => n > 0 && File.Exists(Path.Combine(ProfileFolder(library, n), "profile.xml"))).OrderBy(n => n).ToList();
        }

        /// <summary>Takes the next document number by creating its folder (numbers are never reused).</summary>
        internal static int NewDocumentNumber(string library)
        {
            Directory.CreateDirectory(DocumentsFolder(library));
            int number = Directory.GetDirectories(DocumentsFolder(library)).Select(d => int.TryParse(Path.GetFileName(d), out int n) ? n : 0).DefaultIfEmpty(0).Max() + 1;
            Directory.CreateDirectory(ProfileFolder(library, number));
            return number;
        }

        internal static XElement LoadProfile(string library, int doc_number)
        {
            string path = Path.Combine(ProfileFolder(library, doc_number), "profile.xml");
            return File.Exists(path) ? XDocument.Load(path).Root : null;
        }

        internal static void SaveProfile(string library, XElement profile)
        {
            string folder = ProfileFolder(library, (int)profile.Attribute("DocNumber"));
            Directory.CreateDirectory(folder);
            new XDocument(profile).Save(Path.Combine(folder, "profile.xml"));
        }

        internal static string ColumnValue(XElement profile, string column)
        {
            var element = profile.Elements("Column").FirstOrDefault(c => string.Equals((string)c.Attribute("Name"), column, StringComparison.OrdinalIgnoreCase));
            return element == null ? "" : element.Value;
        }

        internal static void SetColumnValue(XElement profile, string column, string value)
        {
            var element = profile.Elements("Column").FirstOrDefault(c => string.Equals((string)c.Attribute("Name"), column, StringComparison.OrdinalIgnoreCase));
            if (element == null) profile.Add(element = new XElement("Column", new XAttribute("Name", column)));
            element.Value = value ?? "";
        }

        /// <summary>Adds a new, empty version whose content file is named after the document number and APP_ID.</summary>
        internal static XElement AddVersion(string library, XElement profile, string author, string typist, string comment)
        {
            int id = profile.Elements("Version").Select(v => (int)v.Attribute("Id")).DefaultIfEmpty(0).Max() + 1;
            string file = (string)profile.Attribute("DocNumber") + Extension(library, ColumnValue(profile, "APP_ID"));
            var version = new XElement("Version", new XAttribute("Id", id), new XAttribute("Label", id.ToString()),
                new XAttribute("Author", author ?? ""), new XAttribute("Typist", typist ?? ""), new XAttribute("Comment", comment ?? ""),
                new XAttribute("File", file), new XAttribute("Locked", false), new XAttribute("Uploaded", false));
            profile.Add(version);
            Directory.CreateDirectory(VersionFolder(library, profile, id));
            return version;
        }

        internal static string VersionFolder(string library, XElement profile, int version_id) =>
            Path.Combine(ProfileFolder(library, (int)profile.Attribute("DocNumber")), version_id.ToString());

        internal static string VersionPath(string library, XElement profile, XElement version) =>
            Path.Combine(VersionFolder(library, profile, (int)version.Attribute("Id")), (string)version.Attribute("File"));
    }
}
