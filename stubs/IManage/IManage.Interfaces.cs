// Stand-in for the interfaces of the desktop DMS's core COM API (IManage type library), holding only the
// members that the WorkSite plug-in and the browse-command stand-in (NortaNia) call.
using System;
using System.Collections;

namespace IManage
{
    public interface IManObjectType { imObjectType ObjectType { get; } }

    public interface IManObject
    {
        string ObjectID { get; }
        IManObjectType ObjectType { get; }
    }

    public interface IManDMS
    {
        IManSessions Sessions { get; }
        object GetObjectByID(string ObjectID);
        IManFolderSearchParameters CreateFolderSearchParameters();
        IManProfileSearchParameters CreateProfileSearchParameters();
        IManWorkspaceSearchParameters CreateWorkspaceSearchParameters();
    }

    public interface ManDMS : IManDMS { }

    public interface IManSessions : IEnumerable
    {
        int Count { get; }
        IManSession Add(string ServerName);
        IManSession ItemByName(string ServerName);
        void RemoveByName(string ServerName);
    }

    public interface IManSession
    {
        string ServerName { get; }
        bool Connected { get; }
        string UserID { get; }
        int MaxRowsForSearch { get; set; }
        IManDatabases Databases { get; }
        IManWorkArea WorkArea { get; }
        void Login(string UserID, string Password);
        void TrustedLogin();
        void Logout();
        IManFolders SearchWorkspaces(ManStrings Databases, IManProfileSearchParameters ProfileParameters, IManWorkspaceSearchParameters WorkspaceParameters);
        IManContents SearchDocuments(ManStrings Databases, IManProfileSearchParameters ProfileParameters, bool SearchOnlyLatestVersions);
    }

    public interface NRTSession : IManSession { }

    public interface IManWorkArea
    {
        IManWorkspaces RecentWorkspaces { get; }
        IManFolders SearchFolders(ManStrings Databases, IManFolderSearchParameters Parameters);
    }

    public interface IManWorkspaces : IEnumerable
    {
        string ObjectID { get; }
        bool Contains(IManFolder Folder);
        void AddWorkspace(IManWorkspace Workspace);
    }

    public interface IManDatabases : IEnumerable
    {
        int Count { get; }
        IManDatabase ItemByName(string Name);
        IManDatabase ItemByIndex(int Index);
    }

    public interface IManDatabase
    {
        string Name { get; }
        IManSession Session { get; }
        IManFolder GetFolder(int FolderID);
        IManDocument GetDocument(int Number, int Version);
        object CreateDocument();
        IManUsers SearchUsers(string Pattern, imSearchAttributeType SearchType, bool Enabled);
        IManDocumentClasses SearchDocumentClasses(string Pattern, imSearchAttributeType SearchType, bool Enabled);
        IManCustomAttributes SearchCustomAttributes(string Pattern, imProfileAttributeID AttributeID, imSearchAttributeType SearchType, imSearchEnabledDisabled EnabledState, bool Reserved);
    }

    public interface IManFolder : IManObject
    {
        int FolderID { get; }
        string Name { get; }
        string Description { get; }
        IManFolder Parent { get; }
        IManWorkspace Workspace { get; }
        IManDatabase Database { get; }
        IManFolders SubFolders { get; }
        IManContents Contents { get; }
        IManSecurity Security { get; }
        IManAdditionalProperties AdditionalProperties { get; }
    }

    public interface IManDocumentFolder : IManFolder { }
    public interface IManWorkspace : IManFolder { }

    public interface IManFolders : IEnumerable
    {
        int Count { get; }
        bool Empty { get; }
        IManFolder ItemByIndex(int Index);
        bool IsOperationAllowed(imFoldersOp Operation);
    }

    public interface IManDocumentFolders : IManFolders
    {
        IManDocumentFolder AddNewDocumentFolderInheriting(string Name, string Description);
    }

    public interface IManContents : IEnumerable
    {
        int Count { get; }
        bool Empty { get; }
        object ItemByIndex(int Index);
    }

    public interface IManDocuments : IManContents
    {
        bool IsOperationAllowed(imContentsOp Operation);
        IManDocument AddDocumentReference(IManDocument Document);
    }

    public interface IManDocument : IManObject
    {
        int Number { get; }
        int Version { get; }
        string Name { get; }
        string Extension { get; }
        bool CheckedOut { get; }
        IManDatabase Database { get; }
        IManDocument LatestVersion { get; }
        IManFolders Folders { get; }
        IManSecurity Security { get; }
        IManAdditionalProperties AdditionalProperties { get; }
        object GetAttributeValueByID(imProfileAttributeID AttributeID);
        void SetAttributeByID(imProfileAttributeID AttributeID, object Value);
        void CheckOut(string Path, imCheckOutOptions Options, DateTime Due, string Comments);
        IManCheckinResult CheckInWithResults(string Path, imCheckinDisposition Disposition, imCheckinOptions Options);
        void GetCopy(string Path, imGetCopyOptions Options);
        void Update();
    }

    public interface IManCheckinResult
    {
        bool Succeeded { get; }
        string ErrorMessage { get; }
    }

    public interface IManAdditionalProperty
    {
        string Name { get; }
        string Value { get; }
    }

    public interface IManAdditionalProperties : IEnumerable
    {
        int Count { get; }
        IManAdditionalProperty Add(string Name, string Value);
    }

    public interface IManSecurity
    {
        imSecurityType DefaultVisibility { get; set; }
        bool IncludeExternalUsersInDefaultSecurity { get; set; }
        IManUserACLs UserACLs { get; }
        IManGroupACLs GroupACLs { get; }
    }

    public interface IManUser { string Name { get; } string FullName { get; } }
    public interface IManGroup { string Name { get; } }
    public interface IManUserACL { IManUser User { get; } imAccessRight Right { get; } }
    public interface IManGroupACL { IManGroup Group { get; } imAccessRight Right { get; } }

    public interface IManUserACLs : IEnumerable
    {
        int Count { get; }
        void Clear();
        void Add(string UserName, imAccessRight Right);
    }

    public interface IManGroupACLs : IEnumerable
    {
        int Count { get; }
        void Clear();
        void Add(string GroupName, imAccessRight Right);
    }

    public interface IManUsers : IEnumerable { int Count { get; } object ItemByIndex(int Index); }
    public interface IManDocumentClasses : IEnumerable { int Count { get; } object ItemByIndex(int Index); }
    public interface IManCustomAttributes : IEnumerable { int Count { get; } object ItemByIndex(int Index); }

    public interface IManDocumentClass
    {
        string Name { get; }
        string Description { get; }
        IManDocumentClasses GetSubClasses(string Pattern, imSearchAttributeType SearchType, bool Enabled);
    }

    public interface IManCustomAttribute
    {
        string Name { get; }
        string Description { get; }
        IManCustomAttribute Parent { get; }
    }

    public interface IManFolderSearchParameters { void Add(imFolderAttributeID AttributeID, string Value); }
    public interface IManProfileSearchParameters { void Add(imProfileAttributeID AttributeID, string Value); }
    public interface IManWorkspaceSearchParameters { void Add(imFolderAttributeID AttributeID, string Value); }
}
