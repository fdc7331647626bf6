// Stand-in for the Microsoft Graph .NET client's model classes (namespace Microsoft.Graph) that the OneDrive
// connector (043) reads and sets: DriveItem, Drive, Site, ItemReference, File, Folder, IdentitySet, Identity,
// UploadSession and the collection pages. They (de)serialise from Graph's camelCase JSON.
using System;
using System.Collections.Generic;

namespace Microsoft.Graph
{
    public class Entity
    {
        public string Id { get; set; }
    }

    public class BaseItem : Entity
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string WebUrl { get; set; }
        public string ETag { get; set; }
        public IdentitySet CreatedBy { get; set; }
        public IdentitySet LastModifiedBy { get; set; }
        public DateTimeOffset? CreatedDateTime { get; set; }
        public DateTimeOffset? LastModifiedDateTime { get; set; }
        public ItemReference ParentReference { get; set; }
    }

    public class DriveItem : BaseItem
    {
        public File File { get; set; }
        public Folder Folder { get; set; }
        public long? Size { get; set; }
    }

    public class Drive : BaseItem
    {
        public string DriveType { get; set; }
        public IdentitySet Owner { get; set; }
    }

    public class Site : BaseItem
    {
        public string DisplayName { get; set; }
        public CollectionPage<Site> Sites { get; set; }
        public CollectionPage<Drive> Drives { get; set; }
    }

    public class ItemReference
    {
        public string Id { get; set; }
        public string DriveId { get; set; }
        public string DriveType { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
    }

    public class File
    {
        public string MimeType { get; set; }
    }

    public class Folder
    {
        public int? ChildCount { get; set; }
    }

    public class Identity
    {
        public string Id { get; set; }
        public string DisplayName { get; set; }
    }

    public class IdentitySet
    {
        public Identity Application { get; set; }
        public Identity Device { get; set; }
        public Identity User { get; set; }
    }

    public class UploadSession
    {
        public string UploadUrl { get; set; }
        public DateTimeOffset? ExpirationDateTime { get; set; }
        public IEnumerable<string> NextExpectedRanges { get; set; }
    }

    /// <summary>One page of a Graph collection (the "value" array of the response).</summary>
    public class CollectionPage<T> : List<T>
    {
        public CollectionPage() { }
        public CollectionPage(IEnumerable<T> items) : base(items ?? new T[0]) { }
    }
}
