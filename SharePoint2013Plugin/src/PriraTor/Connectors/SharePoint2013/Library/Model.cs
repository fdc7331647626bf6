// Written from its callers (the SharePoint 2013 and 2016 connectors, 086 and 087): the connector library's
// own model, connection settings and constants. The model classes that it shares with its older version,
// SharePoint_Library (089: columns, content types, files, lists, terms, people search, workflow
// associations), are taken from there (see the project's aliases). Both connectors compile this file, each
// in its own namespace.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using PriraTor.Connectors.Sdk.OAuth;

#if SHAREPOINT2016
namespace PriraTor.Connectors.SharePoint2016.Library
#else
namespace PriraTor.Connectors.SharePoint2013.Library
#endif
{
    /// <summary>The kinds of node that browsing and searching hand back and filter on.</summary>
    public enum SPNodeType
    {
        Site,
        SiteRoot,
        SiteInfo,
        SiteList,
        List,
        ListInfo,
        Library,
        Folder,
        FolderInfo,
        File,
        Document = File
    }

    /// <summary>A site, library, folder or file, found by its URL (its id).</summary>
    public class SPNode
    {
        public SPNode(string url, string name, string server_relative_url, string id, SPNodeType type)
        {
            URL = url;
            Name = name;
            ServerRelativeUrl = server_relative_url;
            ID = id;
            Type = type;
        }

        public string URL { get; private set; }
        public string Name { get; private set; }
        public string ServerRelativeUrl { get; private set; }
        public string ID { get; private set; }
        public SPNodeType Type { get; private set; }
        public override string ToString() { return Name; }
    }

    /// <summary>The nodes of a folder, filled while a browse window already shows them.</summary>
    public class SPObservableCollection<T> : ObservableCollection<T>
    {
    }

    /// <summary>An item of a lookup list: its name and its id.</summary>
    public class FieldListItem
    {
        public FieldListItem(string name, string id)
        {
            Name = name;
            Id = id;
        }

        public string Name { get; private set; }
        public string Id { get; private set; }
        public override string ToString() { return Name; }
    }

    /// <summary>How an upload treats a document already at the target: a new version of it (checked in), or a replacement.</summary>
    public enum DocumentUploadMethods
    {
        NewDocument,
        ReplaceDocument,
        Add = NewDocument,
        CheckIn = NewDocument,
        OverwriteDuplicates = ReplaceDocument,
#if SHAREPOINT2016
        // The 2016 connector's names: a new document or version (Normal, Auto, SaveAs), or a replacement.
        Normal = NewDocument,
        Auto = NewDocument,
        SaveAs = NewDocument,
        OverwriteExisting = ReplaceDocument
#endif
    }

    /// <summary>The sign-in the connection uses; each half of each connector version names them its own way.</summary>
    public enum AuthenticationMethods
    {
        Default,
        SharePointOnline,
        SharePointOnlineLegacy,
        ClaimsBased,
        OAuth,
        SharepointOnlineAuthentication = SharePointOnline,
        SharePointOnlineStandardCredentials = SharePointOnline,
        SharePointOnlineCredentials = SharePointOnline,
        SharepointOnlineLegacyAuthentication = SharePointOnlineLegacy,
        SharePointOnlineLegacyCredentials = SharePointOnlineLegacy,
        SharePointOnlineCredentialsLegacy = SharePointOnlineLegacy
    }

    public class ConnectionSettings
    {
        public string SiteUrl { get; set; }
        public string Domain { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public AuthenticationMethods AuthenticationMethod { get; set; }
        public ISession OAuthSession { get; set; }
    }

    /// <summary>A person or group that a PeopleSearcher found; Description says what it is (a group, or the person's e-mail).</summary>
    public class MemberInfo : SharePoint_Library.MemberInfo
    {
        public MemberInfo(SharePoint_Library.MemberInfo member)
            : base(member.Key, member.DisplayText, member.Email, member.IsGroup)
        {
        }

        public string Description => IsGroup ? "SharePoint Group" : Email;
    }

    /// <summary>The older library's people search, with a limit on the number of results.</summary>
    public class PeopleSearcher : SharePoint_Library.PeopleSearcher
    {
        public PeopleSearcher(Microsoft.SharePoint.Client.ClientContext client_context) : base(client_context)
        {
        }

        public MemberInfo[] Search(string text, int max_results)
        {
            var members = Search(text).Select(member => new MemberInfo(member));
            return (max_results > 0 ? members.Take(max_results) : members).ToArray();
        }
    }

    /// <summary>A managed-metadata term as a taxonomy column stores it ("Name|Id").</summary>
    public class TermInfo
    {
        public TermInfo(string name, Guid id, Guid term_set_id)
        {
            Name = name;
            Id = id;
            TermSetId = term_set_id;
        }

        public string Name { get; private set; }
        public Guid Id { get; private set; }
        public Guid TermSetId { get; private set; }
        public override string ToString() { return Name; }
    }

    /// <summary>The terms of one term set, read through the connection that made it.</summary>
    public class TaxonomyClient : IDisposable
    {
        private readonly SharePoint_Library.ISharePointProxy _client;
        private readonly string _siteUrl;

        internal TaxonomyClient(SharePoint_Library.ISharePointProxy client, string site_url, Guid term_store_id, Guid term_set_id)
        {
            _client = client;
            _siteUrl = site_url;
            TermStoreId = term_store_id;
            TermSetId = term_set_id;
        }

        public Guid TermStoreId { get; private set; }
        public Guid TermSetId { get; private set; }

        public TermInfo[] GetTerms()
        {
            return (_client.GetChildTermsInTermSet(_siteUrl, TermStoreId, TermSetId) ?? new SPTerm[0]).Select(term => new TermInfo(term.Name, term.TermId, TermSetId)).ToArray();
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The older library's helpers that the connectors call, and the conversions between a taxonomy column's
    /// values ("Name|Id;Name|Id" hidden, "Name;Name" shown) and terms.
    /// </summary>
    public static class SPHelper
    {
        public static string[] AllDataTypes => SharePoint.Interfaces.SPHelper.AllDataTypes;
        public static string FileRefFromURL(string document_url) => SharePoint.Interfaces.SPHelper.FileRefFromURL(document_url);
        public static bool IsDocumentNameValid(string document_name) => SharePoint.Interfaces.SPHelper.IsDocumentNameValid(document_name);
        public static bool IsUrlEqual(string url1, string url2) => SharePoint.Interfaces.SPHelper.IsUrlEqual(url1, url2);
        public static string UrlJoin(string part1, string part2) => SharePoint.Interfaces.SPHelper.UrlJoin(part1, part2);

        public static TermInfo[] HiddenFieldValueToTermInfoArray(string hidden_value, Guid term_set_id)
        {
            return (hidden_value ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(value => value.Split('|'))
                .Where(parts => parts.Length == 2 && Guid.TryParse(parts[1], out _))
                .Select(parts => new TermInfo(parts[0], Guid.Parse(parts[1]), term_set_id)).ToArray();
        }

        public static string TermInfoArrayToUserFieldValue(IEnumerable<TermInfo> terms) => string.Join(";", terms.Select(term => term.Name));

        public static string TermInfoArrayToHiddenFieldValue(IEnumerable<TermInfo> terms) => string.Join(";", terms.Select(term => term.Name + "|" + term.Id));

        /// <summary>The content types that are not hidden.</summary>
        public static SPContentType[] GetVisibleContentTypes(this SPContentTypeCollection content_types) => content_types.Where(type => !type.IsHidden).ToArray();
    }

    /// <summary>The sign-in application that the OAuth setting asks for.</summary>
    public static class SPConstants
    {
        public static readonly string[] OPENID_SCOPES = { "openid", "profile", "offline_access" };
        public const string CLIENT_ID = "";
        public const string CLIENT_SECRET = "";
        public const string REDIRECT_URL = "http://localhost/";
    }
}

#if SHAREPOINT2016
namespace PriraTor.Connectors.SharePoint2016.Library.Workflow
#else
namespace PriraTor.Connectors.SharePoint2013.Library.Workflow
#endif
{
    /// <summary>Where a workflow is associated: with the library, or with a content type of it.</summary>
    public enum WorkflowAssociationTypes
    {
        List = SharePoint_Library.WorkflowAssociationTypes.List,
        ContentType = SharePoint_Library.WorkflowAssociationTypes.ContentType
    }
}
