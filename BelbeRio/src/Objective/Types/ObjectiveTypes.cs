// The plug-in calls the shared array helpers by the name ArrayUtil; PriraTor.PluginUtils builds them as ArrayCode.
global using ArrayUtil = PriraTor.PluginUtils.Common.ArrayCode;
using System.Collections.Generic;

namespace BelbeRio.Objective
{
    /// <summary>Return codes of the objpb.dll calls: 0 is success, anything else an error whose text ObjPBGetErrorMsg gives.</summary>
    internal static class ObjectiveErrors
    {
        internal const int SUCCESS = 0;
    }

    /// <summary>Return codes of the C++ API (OI_ObjAPI2.dll): a positive value asks for a larger buffer.</summary>
    internal enum ObjectiveApiResult
    {
        Ok = 0,
        NeedsMoreBuffer = 1
    }

    /// <summary>The kinds of validation policy a field can carry (ObjectiveAPIGetValidationPolicy's type).</summary>
    internal enum PolicyType
    {
        PolicyType_ListClosed = 0,
        PolicyType_Mask = 2
    }

    /// <summary>The state a document is saved in: published, draft, or as its current version stands.</summary>
    internal enum DocumentStates
    {
        Publish,
        Draft,
        Current
    }

    /// <summary>The sign-on that both API clients use (the C++ client connects with the same values).</summary>
    internal interface IConnectionOptions
    {
        string Server { get; }
        int Port { get; }
        string Username { get; }
        string Password { get; }
    }

    /// <summary>The rights ObjectiveHelper.UserHasPermission checks on an object.</summary>
    internal enum PermissionTypes
    {
        CanSee,
        CanCreate,
        CanDelete
    }

    /// <summary>A library keyword or a keyword within a library, with its related keyword ids.</summary>
    internal class ObjectiveKeyword
    {
        internal string ID { get; set; }
        internal string Name { get; set; }
        internal string ChildKeywordIDs { get; set; }
    }

    /// <summary>What CreateFile needs to create a sub-file (physical file) under a folder.</summary>
    internal class CreateSubFileOptions
    {
        internal string SubFileName { get; set; }
        internal string ParentFolderId { get; set; }
        internal string HomeLocationId { get; set; }
        internal string FileNumber { get; set; }
        internal string SubFileTypeId { get; set; }
        internal string DisposalScheduleId { get; set; }
        internal string PrimaryKeyword { get; set; }
        internal string FileSeriesId { get; set; }
        internal Dictionary<string, string> FieldValues { get; set; }
    }
}

namespace BelbeRio.Objective.Types
{
    /// <summary>Kinds of link between two documents.</summary>
    public enum LinkTypes
    {
        Reference,
        DependsOn,
        CompoundWith,
        IsRequiredBy,
        Former,
        Later,
        CrossReference,
        Rendition,
        Duplicate
    }

    /// <summary>One object found by a search, with its parent.</summary>
    internal class SearchResult
    {
        internal string ItemId { get; set; }
        internal string ItemName { get; set; }
        internal string ParentId { get; set; }
        internal string ParentName { get; set; }
    }

    /// <summary>One child of a folder: its id, name, file type (documents) and child count (containers).</summary>
    internal class FolderItem
    {
        internal string ID { get; set; }
        internal string Name { get; set; }
        internal string FileType { get; set; }
        internal int ChildCount { get; set; }
    }
}

namespace BelbeRio.Forms
{
    /// <summary>What DocTypeBrowse_Form lets the user pick.</summary>
    internal enum DocumentTypeBrowseModes
    {
        DocumentTypes,
        CatalogueTypes,
        Fields
    }
}

namespace BelbeRio.RalroTro
{
    /// <summary>An id and name kept in a RALROTRO cache file.</summary>
    public interface ICacheItem
    {
        string Id { get; set; }
        string Name { get; set; }
    }

    /// <summary>The last file-field search and the id it found, so a repeat of it is answered without a search.</summary>
    internal class SearchDetails
    {
        internal string FileCatalogueId { get; set; }
        internal string SearchField { get; set; }
        internal string QueryOperator { get; set; }
        internal string FieldValue { get; set; }
        internal string ReturnId { get; set; }
    }
}

namespace BelbeRio
{
    /// <summary>The plug-in's general strings.</summary>
    internal static class STR_General
    {
        internal const string Plugin_Name = "PriraTor";
    }
}

namespace BelbeRio.RalroTro.Exceptions
{
    /// <summary>The scanner batch named by the upload or browse cannot be found (or not seen by the user).</summary>
    public class ScannerBatchNotFound : System.Exception
    {
        public string BatchName { get; }
        public string Reason { get; }

        public ScannerBatchNotFound(string batch_name, string reason)
        {
            BatchName = batch_name;
            Reason = reason;
        }

        public override string Message => $"Could not find scanner batch '{this.BatchName}' - {this.Reason}";
    }
}
