// Stand-in for the DOCSObjects Application and library objects of the eDocs DM client's COM API: login
// to a library folder (LibraryStore), the configured libraries, and per library its profile forms,
// profiles and folders (projects).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using EDocsStandIn;

namespace DOCSObjects
{
    /// <summary>The DM client's login, shared by every DOCSObjects object in the process.</summary>
    internal static class Session
    {
        internal static string Library;
        internal static string User;
        internal static int ParentWindow;

        internal static string CurrentLibrary
        {
            get
            {
                if (Library == null) throw new InvalidOperationException("Not logged in to a DM library");
                return Library;
            }
        }
    }

    /// <summary>
    /// The error-information and older application interfaces that 020's IApplication5 derives from;
    /// nothing calls through them, and IApplication5 repeats (new) the members that the plug-in calls.
    /// </summary>
    public interface IOMErrInfo { }
    public interface IApplication : IOMErrInfo { }
    public interface IApplication2 : IApplication { }
    public interface IApplication3 : IApplication2 { }
    public interface IApplication4 : IApplication3 { }

    /// <summary>
    /// Takes the place of the NoPIA marker on the embedded copy's types (020's DOCSObjects.cs), which are
    /// declared here as this assembly's own types (a type that carries the real marker is taken for an
    /// embedded copy of a type in another interop assembly, and its users cannot see it).
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Delegate, Inherited = false)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute() { }
        public TypeIdentifierAttribute(string scope, string identifier) { }
    }

    public class Application : IApplication5
    {
        public int ErrCode { get; private set; }
        public string ErrText { get; private set; } = "";

        public int DefParentWindow
        {
            get { return Session.ParentWindow; }
            set { Session.ParentWindow = value; }
        }

        /// <summary>
        /// Logs in to the library (a folder path; empty is the primary library). Returns the library
        /// logged in to; ErrCode/ErrText tell a failure.
        /// </summary>
        public string Login(string bstrLibrary, string bstrUserName, string bstrPassword, object vNetworkName = null)
        {
            string library = LibraryStore.Resolve(bstrLibrary);
            string error = library == null ? "No DM library is configured" : LibraryStore.CheckLogin(library, bstrUserName, bstrPassword);
            if (error != null)
            {
                ErrCode = -1;
                ErrText = error;
                return "";
            }
            ErrCode = 0;
            ErrText = "";
            Session.Library = library;
            Session.User = bstrUserName;
            return library;
        }

        public Libraries Libraries => new Libraries();

        public ILibrary CurrentLibrary => new Library(Session.CurrentLibrary);

        /// <summary>The first configured library, or the one logged in to when none is configured.</summary>
        public ILibrary PrimaryLibrary => new Library(LibraryStore.ConfiguredLibraries.FirstOrDefault() ?? Session.CurrentLibrary);
    }

    /// <summary>The configured libraries and the one logged in to, 1-based.</summary>
    public class Libraries : IEnumerable
    {
        private List<string> Names()
        {
            var names = LibraryStore.ConfiguredLibraries.ToList();
            if (Session.Library != null && !names.Contains(Session.Library)) names.Add(Session.Library);
            return names;
        }

        public int Count => Names().Count;

        public ILibrary this[object vIndex] => new Library(Names()[Convert.ToInt32(vIndex) - 1]);

        public IEnumerator GetEnumerator() => Names().Select(n => (ILibrary)new Library(n)).GetEnumerator();
    }

    public interface ILibrary
    {
        string Name { get; }
        int ErrCode { get; }
        string ErrText { get; }
        Forms Forms { get; }
        IProfile CreateProfile(string bstrFormName);
        IProfile SelectProfileForm(short sFlags, string bstrAppID);
        IProfile GetProfile(int lDocNumber);
        IProject GetProject(int lDocNumber);
    }

    internal class Library : ILibrary
    {
        internal readonly string Path;

        internal Library(string path) { Path = path; }

        public string Name => Path;
        public int ErrCode { get; private set; }
        public string ErrText { get; private set; } = "";

        public Forms Forms => new Forms(LibraryStore.Definition(Path).Elements("Form").ToList());

        /// <summary>A new (unsaved) profile on the named form; null when the library has no such form.</summary>
        public IProfile CreateProfile(string bstrFormName)
        {
            var form = LibraryStore.Form(Path, bstrFormName);
            if (form == null)
            {
                ErrCode = -1;
                ErrText = "Profile form '" + bstrFormName + "' not found";
                return null;
            }
            return new Profile(Path, form, null);
        }

        /// <summary>
        /// The profile form for an application: with flags 0 the first form that lists it; otherwise
        /// (interactive) the user picks when more than one does.
        /// </summary>
        public IProfile SelectProfileForm(short sFlags, string bstrAppID)
        {
            var forms = LibraryStore.FormsForApplication(Path, bstrAppID).ToList();
            if (forms.Count == 0)
            {
                ErrCode = -1;
                ErrText = "No profile form for application '" + bstrAppID + "'";
                return null;
            }
            int index = 0;
            if (sFlags != 0 && forms.Count > 1 && !Dialogs.Choose("Select Profile Form", forms.Select(f => (string)f.Attribute("Name")).ToArray(), ref index))
                return null;
            return new Profile(Path, forms[index], null);
        }

        public IProfile GetProfile(int lDocNumber)
        {
            var stored = LibraryStore.LoadProfile(Path, lDocNumber);
            if (stored == null)
            {
                ErrCode = -1;
                ErrText = "Document " + lDocNumber + " not found";
                return null;
            }
            return new Profile(Path, LibraryStore.Form(Path, (string)stored.Attribute("Form")), stored);
        }

        /// <summary>A folder: a profile whose APP_ID is FOLDER.</summary>
        public IProject GetProject(int lDocNumber)
        {
            var stored = LibraryStore.LoadProfile(Path, lDocNumber);
            if (stored == null || !string.Equals(LibraryStore.ColumnValue(stored, "APP_ID"), "FOLDER", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Folder " + lDocNumber + " not found");
            return new Project(lDocNumber, LibraryStore.ColumnValue(stored, "DOCNAME"));
        }
    }

    /// <summary>The library's forms, 1-based.</summary>
    public class Forms : IEnumerable
    {
        private readonly List<XElement> _forms;

        internal Forms(List<XElement> forms) { _forms = forms; }

        public int Count => _forms.Count;

        public Form this[object vIndex] => new Form(_forms[Convert.ToInt32(vIndex) - 1]);

        public IEnumerator GetEnumerator() => _forms.Select(f => new Form(f)).GetEnumerator();
    }

    public class Form
    {
        private readonly XElement _form;

        internal Form(XElement form) { _form = form; }

        public string Name => (string)_form.Attribute("Name");

        /// <summary>The form type (1 and 33 are profile forms).</summary>
        public int Type => (int?)_form.Attribute("Type") ?? 1;
    }

    internal class Project : IProject
    {
        internal Project(int doc_number, string name) { DocNumber = doc_number; Name = name; }
        public string Name { get; set; }
        public int DocNumber { get; }
    }

    /// <summary>The folders a profile is filed in.</summary>
    public class Projects : IEnumerable
    {
        internal readonly List<IProject> Items = new List<IProject>();

        public int Count => Items.Count;

        public void Add(IProject project)
        {
            if (!Items.Any(p => ((Project)p).DocNumber == ((Project)project).DocNumber)) Items.Add(project);
        }

        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }
}
