namespace PriraTor.Connectors.HPRecordsManager.Library
{
    using System.Runtime.Serialization;

    /// <summary>The level of a message that the client queues for the connector's log.</summary>
    [DataContract]
    public enum LogLevel
    {
        [EnumMember] Trace,
        [EnumMember] Debug,
        [EnumMember] Info,
        [EnumMember] Warning,
        [EnumMember] Error,
        [EnumMember] Fatal
    }

    [DataContract]
    public struct MessageInfo
    {
        [DataMember] public string LogMessage;
        [DataMember] public LogLevel LogLevel;
    }

    /// <summary>The fault that a call reports: its message, the exception's type name and HRESULT.</summary>
    [DataContract]
    public class ClientErrorInfo
    {
        [DataMember] public string Message { get; set; }
        [DataMember] public string TypeName { get; set; }
        [DataMember] public int ErrorCode { get; set; }
    }

    /// <summary>Which record types the record type dialog offers.</summary>
    [DataContract]
    public enum RecordTypeFilters
    {
        [EnumMember] None,
        [EnumMember] DefaultActive,
        [EnumMember] IncludeAll,
        [EnumMember] Container
    }

    /// <summary>Which list the location dialog opens on.</summary>
    [DataContract]
    public enum LocationSelections
    {
        [EnumMember] Default,
        [EnumMember] All,
        [EnumMember] Favourites
    }

    [DataContract]
    public class LocationDialogOptions
    {
        [DataMember] public bool ShowActiveLocations { get; set; }
        [DataMember] public bool ShowInactiveLocations { get; set; }
        [DataMember] public bool ShowInternalLocations { get; set; }
        [DataMember] public bool ShowExternalLocations { get; set; }
        [DataMember] public LocationSelections InitialSelection { get; set; }
    }

    /// <summary>What an object search returns: the first match, the one match (more than one is an error), or all.</summary>
    [DataContract]
    public enum SearchResultReturnType
    {
        [EnumMember] First,
        [EnumMember] Definitive,
        [EnumMember] List
    }

    [DataContract]
    public enum LogicalOperators
    {
        [EnumMember] And,
        [EnumMember] Or
    }

    /// <summary>One clause of a search: Field Operator Value, joined to the clauses before it by LogicalOperator.</summary>
    [DataContract]
    public class SearchFilter
    {
        [DataMember] public string Field { get; set; }
        [DataMember] public string Operator { get; set; }
        [DataMember] public string Value { get; set; }
        [DataMember] public LogicalOperators LogicalOperator { get; set; }
    }
}

namespace PriraTor.Connectors.HPRecordsManager.Library.Models
{
    using System.Runtime.Serialization;
    using PriraTor.Plugins.HP.TRIM;

    /// <summary>A record named by its number or by its URI.</summary>
    [DataContract]
    public class RecordHandle
    {
        public RecordHandle(string number) { Number = number; }

        public RecordHandle(int uri) { Uri = uri; }

        [DataMember] public string Number { get; private set; }
        [DataMember] public int Uri { get; private set; }
    }

    [DataContract]
    public class DisplayRecordPropertiesForEditResult
    {
        [DataMember] public ActionResult Result { get; set; }
        [DataMember] public string ErrorMessage { get; set; }
    }
}
