// Written from their callers (SharePointClient and the SharePoint 2013 plug-in, 086): this library's own model
// of what SharePoint answers: columns (on 088's SPColumnBase, read from a field's schema), collections of
// columns and content types, documents, libraries, terms, workflow associations and people-search results.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Microsoft.SharePoint.Client;
using Microsoft.SharePoint.Client.Taxonomy;
using Microsoft.SharePoint.Client.Workflow;
using SharePoint.Interfaces;

namespace SharePoint_Library
{
    /// <summary>A column, read from its field schema (attributes, choices, default and the managed-metadata properties).</summary>
    public class SPColumn : SPColumnBase
    {
        /// <summary>
        /// Each attribute is matched by local name, and any attribute not listed is ignored. Hidden
        /// and Required become true only for the text TRUE in any case, so "True" gives true and
        /// "1" gives false. ID goes through Guid.Parse and MaxLength through int.Parse, and either
        /// one throws on a malformed value and fails the whole column; GetColumns and GetColumnById
        /// catch that and return null.
        /// </summary>
        public SPColumn(XElement column)
        {
            // Child elements are looked up in the element's own default namespace, so a schema
            // with or without an xmlns declaration matches the same names; attributes carry no
            // namespace and are matched by LocalName instead.
            XNamespace ns = column.GetDefaultNamespace();
            foreach (XAttribute attribute in column.Attributes())
            {
                switch (attribute.Name.LocalName)
                {
                    case "Type": type = attribute.Value; break;
                    case "Name": name = attribute.Value; break;
                    case "StaticName": staticName = attribute.Value; break;
                    case "Description": description = attribute.Value; break;
                    case "DisplayName": displayName = attribute.Value; break;
                    case "Group": group = attribute.Value; break;
                    case "Hidden": hidden = attribute.Value.ToUpper() == "TRUE"; break;
                    case "Format": format = attribute.Value; break;
                    case "ID": id = Guid.Parse(attribute.Value); break;
                    case "Required": required = attribute.Value.ToUpper() == "TRUE"; break;
                    case "MaxLength": maxLength = int.Parse(attribute.Value); break;
                    case "List": lookupListId = attribute.Value; break;
                    case "ShowField": lookupListName = attribute.Value; break;
                }
            }
            // Gives null when either Customization or its ArrayOfProperty child is missing, which
            // skips the managed-metadata properties and leaves SspId, TermSetId and TextField at
            // their defaults.
            XElement properties = column.Element(ns + "Customization") == null ? null : column.Element(ns + "Customization").Element(ns + "ArrayOfProperty");
            if (properties != null)
            {
                foreach (XElement property in properties.Elements())
                {
                    // The explicit string conversion gives null for a missing element, so a
                    // property without a Name or a Value child is skipped rather than failing.
                    string property_name = (string)property.Element(ns + "Name");
                    string value = (string)property.Element(ns + "Value");
                    if (property_name == null || value == null) continue;
                    // Names are compared upper-cased, so SspId and SSPID both match; a value that
                    // is not a Guid makes Guid.Parse throw.
                    switch (property_name.ToUpper())
                    {
                        case "SSPID": SspId = Guid.Parse(value); break;
                        case "TERMSETID": TermSetId = Guid.Parse(value); break;
                        case "TEXTFIELD": TextField = Guid.Parse(value); break;
                    }
                }
            }
            // Each CHOICES child contributes its text, and a column without CHOICES gets an empty
            // list, never null; a column without Default gets an empty string.
            choices = column.Element(ns + "CHOICES") == null ? new List<string>() : column.Element(ns + "CHOICES").Elements().Select(e => e.Value).ToList();
            defaultValue = (string)column.Element(ns + "Default") ?? "";
        }
    }

    public class SPColumnCollection : List<SPColumn>
    {
        public SPColumnCollection() { }
        public SPColumnCollection(SPColumn[] columns) : base(columns) { }

        public IEnumerable<SPColumn> GetVisibleColumns()
        {
            // Where is deferred, so the filter runs each time the result is enumerated and
            // reflects columns added or removed after this call.
            return this.Where(c => !c.IsHidden);
        }
    }

    public class SPContentTypeCollection : List<SPContentType>
    {
        public SPContentTypeCollection(SPContentType[] content_types) : base(content_types) { }

        /// <summary>The content type of that name (any case), or null.</summary>
        public SPContentType Find(string content_type_name)
        {
            return this.FirstOrDefault(c => string.Equals(c.Name, content_type_name, StringComparison.CurrentCultureIgnoreCase));
        }
    }

    /// <summary>A document: where it is, its list item and who has it checked out.</summary>
    public class SPFile
    {
        /// <summary>
        /// The File's own properties are read unconditionally, so the caller must have loaded them.
        /// The item's Id and FieldValues and the checkout user's LoginName are read only when
        /// loaded; otherwise Id stays 0, UniqueId stays Guid.Empty and CheckedOutBy stays null,
        /// which is what GetDocumentInfo relies on when it ignores a failed CheckedOutByUser load.
        /// </summary>
        public SPFile(Microsoft.SharePoint.Client.File file, string document_url, Guid list_id)
        {
            Url = document_url;
            ListId = list_id;
            Name = file.Name;
            Title = file.Title;
            ServerRelativeUrl = file.ServerRelativeUrl;
            Version = file.UIVersionLabel;
            if (file.ListItemAllFields.IsPropertyAvailable("Id")) Id = file.ListItemAllFields.Id;
            // When FieldValues is loaded it must hold GUID: a missing key throws, and a null value
            // becomes "" through Convert.ToString, which Guid.Parse rejects. StartSP2010Workflow
            // passes this value to the interop service as the item's Guid.
            if (file.ListItemAllFields.IsPropertyAvailable("FieldValues")) UniqueId = Guid.Parse(Convert.ToString(file.ListItemAllFields.FieldValues["GUID"]));
            if (file.CheckedOutByUser.IsPropertyAvailable("LoginName")) CheckedOutBy = file.CheckedOutByUser.LoginName;
        }

        public string Url { get; private set; }
        public Guid ListId { get; private set; }
        /// <summary>The list item's id.</summary>
        public int Id { get; private set; }
        public Guid UniqueId { get; private set; }
        public string Name { get; private set; }
        public string Title { get; private set; }
        public string ServerRelativeUrl { get; private set; }
        public string Version { get; private set; }
        public string CheckedOutBy { get; private set; }
        /// <summary>
        /// Null and empty both mean not checked out; UploadNewVersion checks out first only when
        /// this is false, and UploadNewDocument skips its own checkout when it is true.
        /// </summary>
        public bool IsCheckedOut { get { return !string.IsNullOrEmpty(CheckedOutBy); } }
    }

    /// <summary>A document library.</summary>
    public class SPList
    {
        /// <summary>
        /// RootFolder.ServerRelativeUrl must already be loaded; GetListFromWebByRootFolder loads
        /// each list with its RootFolder, which DocumentLibraryFromURL relies on.
        /// </summary>
        public SPList(List list)
        {
            Id = list.Id;
            Title = list.Title;
            Description = list.Description;
            RootFolder = list.RootFolder.ServerRelativeUrl;
        }

        public Guid Id { get; private set; }
        public string Title { get; private set; }
        public string Description { get; private set; }
        public string RootFolder { get; private set; }
        public override string ToString() { return Title; }
    }

    /// <summary>A managed-metadata term: its id, name, other labels and path in the term set.</summary>
    public class SPTerm
    {
        public SPTerm(Term term, Guid term_set_id)
        {
            TermId = term.Id;
            TermSetId = term_set_id;
            Name = term.Name;
            Path = term.PathOfTerm;
            // Labels keeps only the labels that are not the default for their language. Labels and
            // PathOfTerm must have been loaded with the term, as GetChildTermsInTermSet does with
            // IncludeWithDefaultProperties.
            Labels = term.Labels.Where(l => !l.IsDefaultForLanguage).Select(l => l.Value).ToArray();
            Description = "";
        }

        public Guid TermId { get; private set; }
        public Guid TermSetId { get; private set; }
        public string Name { get; private set; }
        public string Path { get; private set; }
        public string Description { get; private set; }
        public string[] Labels { get; private set; }
        /// <summary>The value a managed-metadata column takes: "name|id".</summary>
        public string FieldValue { get { return Name + "|" + TermId; } }
        public override string ToString() { return Name; }
    }

    /// <summary>A SharePoint 2010 workflow associated with a library.</summary>
    public class SPWorkflowAssociation
    {
        public SPWorkflowAssociation(WorkflowAssociation workflow_association)
        {
            Id = workflow_association.Id;
            Name = workflow_association.Name;
            Description = workflow_association.Description;
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
        public string Description { get; private set; }
        public override string ToString() { return Name; }
    }

    /// <summary>One person or group found by a PeopleSearcher: its login (Key) and the text to show.</summary>
    public class MemberInfo
    {
        public MemberInfo(string key, string display_text, string email, bool is_group)
        {
            Key = key;
            DisplayText = display_text;
            Email = email;
            IsGroup = is_group;
        }

        public string Key { get; private set; }
        public string DisplayText { get; private set; }
        public string Email { get; private set; }
        public bool IsGroup { get; private set; }
        public override string ToString() { return DisplayText; }
    }

    /// <summary>
    /// Finds the site's users and/or groups (or the users of ParentGroup) whose name, login or e-mail
    /// contains a text; it owns the client context it is given.
    /// </summary>
    public class PeopleSearcher : IDisposable
    {
        /// <summary>
        /// Every Search and GetFieldValueForLoginName call runs its queries on this one context,
        /// which Dispose releases; the searcher cannot be used after Dispose.
        /// </summary>
        private readonly ClientContext _context;

        public PeopleSearcher(ClientContext client_context)
        {
            _context = client_context;
        }

        public bool IncludeUsers { get; set; }
        public bool IncludeGroups { get; set; }
        public string ParentGroup { get; set; }

        /// <summary>
        /// Loads all site groups, then all users (site-wide or of ParentGroup), each with its own
        /// ExecuteQuery, and filters on the client. Groups come before users in the result, and
        /// nothing is de-duplicated. With both flags false nothing is loaded and an empty array is
        /// returned.
        /// </summary>
        public MemberInfo[] Search(string text)
        {
            var members = new List<MemberInfo>();
            if (IncludeGroups)
            {
                var groups = _context.LoadQuery(_context.Web.SiteGroups);
                _context.ExecuteQuery();
                members.AddRange(groups.Select(g => new MemberInfo(g.LoginName, g.Title, "", true)));
            }
            if (IncludeUsers)
            {
                // An empty or null ParentGroup loads every site user; otherwise only that group's
                // users are loaded, and an unknown group name makes the ExecuteQuery below throw.
                var users = _context.LoadQuery(string.IsNullOrEmpty(ParentGroup) ? _context.Web.SiteUsers : _context.Web.SiteGroups.GetByName(ParentGroup).Users);
                _context.ExecuteQuery();
                members.AddRange(users.Select(u => new MemberInfo(u.LoginName, u.Title, u.Email, false)));
            }
            // IndexOf finds "" at position 0 in any string, so null or empty text returns every
            // loaded member.
            text = text ?? "";
            return members.Where(m => m.DisplayText.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0
                || m.Key.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0 || m.Email.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0).ToArray();
        }

        /// <summary>The value a person or group column stores for a login: "id;#name".</summary>
        public string GetFieldValueForLoginName(string login_name)
        {
            // Site groups are tried first with an exact, server-side login match. Only when none
            // matches is the login resolved with EnsureUser, which adds the user to the site when
            // needed and throws when the login resolves to nobody.
            var groups = _context.LoadQuery(_context.Web.SiteGroups.Where(g => g.LoginName == login_name));
            _context.ExecuteQuery();
            Principal principal = groups.FirstOrDefault();
            if (principal == null)
            {
                principal = _context.Web.EnsureUser(login_name);
                _context.Load(principal);
                _context.ExecuteQuery();
            }
            return principal.Id + SPColumnBase.VALUE_SEPARATOR + principal.Title;
        }

        public void Dispose()
        {
            // Releases the context that CreatePeopleSearcher handed over; the caller owns this
            // searcher and must dispose it.
            _context.Dispose();
        }
    }
}
