
/*
 * Defines data-transfer classes that Newtonsoft.Json maps to and from JSON. There are query
 * requests carrying OData-style $filter, $orderby, $top and $skip options, list and single-result
 * response envelopes, requisition and external-document records, device subscribe and unsubscribe
 * requests, and smart-form metadata. Each class holds only auto-properties whose JSON key is fixed
 * by a JsonProperty attribute, plus a ToJson method and a static FromJson factory that call
 * JsonConvert with no explicit settings. Envelopes reach the record classes through Result, so one
 * FromJson call on an envelope also builds its nested records. Nearly every property is optional
 * and dropped from output when null, and the classes share no state and need no call order.
 */
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    /// <summary>
    /// Query options for requisition-type lookups. All four members are optional and nullable, so a
    /// new instance with nothing set serializes to "{}" and adds no query constraint. Nothing here
    /// checks that the options agree with each other or with the server's rules.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfRequisitionTypeData 
    {
        /// <summary>
        /// The filter expression is carried as an opaque string under the OData key "$filter". It
        /// is neither parsed nor validated here, so a malformed expression only fails wherever the
        /// receiver interprets it.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$filter", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
    
        /// <summary>
        /// The sort expression is an unchecked string, for example a field name followed by a
        /// direction. It is omitted entirely when null rather than sent as an empty value.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$orderby", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }
    
        /// <summary>
        /// Nullable, so "not set" (omitted) stays distinct from 0, which is written as "$top":0. In
        /// OData terms, $top=20 with $skip=40 asks for items 41 to 60.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$top", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
    
        /// <summary>
        /// Nullable offset paired with Top. A negative value is not rejected by this class and
        /// would be sent as is.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$skip", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }
    
     
        /// <summary>
        /// Because every property ignores nulls, only set options appear. For example, Top=20 with
        /// the rest null yields {"$top":20}.
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this); 
        }
     
        /// <summary>
        /// A null argument throws ArgumentNullException, and the literal text "null" returns null
        /// instead of an instance. Keys missing from the input leave their properties null, and
        /// keys the class does not declare are skipped under default settings.
        /// </summary>
        public static ODataRequestBaseOfRequisitionTypeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfRequisitionTypeData>(data); 
        }
    }

}

namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    /// <summary>
    /// Response envelope for a list of RequisitionTypeData records, alongside counts, a status,
    /// error texts, a timestamp, a request identifier and authorization outcomes. Every member is
    /// optional, so an empty JSON object deserializes to an instance whose properties are all null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfRequisitionTypeData 
    {
        /// <summary>
        /// A null list is omitted from output, while an empty list is written as []. Callers
        /// reading a response must therefore handle both null and an empty list.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("result", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<RequisitionTypeData> Result { get; set; }
    
        /// <summary>
        /// Nullable count kept apart from Result. Nothing here ties it to Result.Count, so the two
        /// can disagree if the sender sets them so.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        /// <summary>
        /// Independent of ResultCount and of the list length, and not checked against either here.
        /// It is null when the key is absent.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("totalCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
    
        /// <summary>
        /// StringEnumConverter writes the enum member's name as a JSON string instead of its
        /// number. On reading, a name not defined in the status enum makes deserialization throw.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("status", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfRequisitionTypeDataStatus? Status { get; set; }
    
        /// <summary>
        /// Free-text error messages. The list may be absent (null), empty, or populated regardless
        /// of what Status says.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("errors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    
        /// <summary>
        /// With default settings the value is written in ISO 8601 form, and its DateTimeKind
        /// decides the suffix: Utc gives a trailing Z, Local an offset, Unspecified neither.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
    
        /// <summary>
        /// An opaque identifier string that is passed through unchanged.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }
    
        /// <summary>
        /// Authorization outcomes as ActionAuthorizationResponse items. They are serialized
        /// recursively using that type's own attributes, and the whole list is omitted when null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
    
     
        /// <summary>
        /// Writes the envelope with its nested records and omits every null member. A response
        /// carrying only Result and Status produces just those two keys.
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this); 
        }
     
        /// <summary>
        /// Builds the envelope and each nested RequisitionTypeData in one pass. Malformed JSON
        /// throws a JsonException-derived error instead of returning a partial object.
        /// </summary>
        public static ApiResponseListOfRequisitionTypeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfRequisitionTypeData>(data); 
        }
    }

}

namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    /// <summary>
    /// A flat record of one requisition type. Most settings are typed as string, so whatever text
    /// the sender uses passes through without conversion or validation; only the quote limit, quote
    /// count, timestamps and operator id are typed as numbers or dates.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class RequisitionTypeData 
    {
        [global::Newtonsoft.Json.JsonPropertyAttribute("requisitionType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequisitionType { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("description", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
    
        /// <summary>
        /// Carried as a single string, not a list, so any internal structure in the text is left to
        /// the caller to interpret.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("productCatalogItems", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProductCatalogItems { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("preferredSupplierOverride", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PreferredSupplierOverride { get; set; }
    
        /// <summary>
        /// Flag-like settings from here on are strings, not booleans. Comparisons must use the
        /// exact text the server sends, because no mapping to true or false happens in this class.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("contractItemsOnly", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ContractItemsOnly { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("generatePickingSlips", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GeneratePickingSlips { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("orderTypeGenerated", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrderTypeGenerated { get; set; }
    
        /// <summary>
        /// A string like the neighbouring flags. A null value is left out of the output, which is
        /// not the same as sending an empty string.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("purchasingReview", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PurchasingReview { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("requisitionerOverride", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequisitionerOverride { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("approveOwn", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApproveOwn { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("assetRequisition", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AssetRequisition { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("internalService", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InternalService { get; set; }
    
        /// <summary>
        /// The JSON key keeps the lower-case "for" exactly as written, and the attribute pins it,
        /// so renaming the property leaves the wire name unchanged. As a double, decimal amounts
        /// such as 0.1 are held only approximately.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("lineLimitforQuote", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LineLimitforQuote { get; set; }
    
        /// <summary>
        /// Nullable integer. A JSON value with a fractional part or out of Int32 range makes
        /// deserialization throw rather than truncate.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("numberOfQuotes", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NumberOfQuotes { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("noVariationsPrice", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NoVariationsPrice { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("standingOrders", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StandingOrders { get; set; }
    
        /// <summary>
        /// The key here is "createdDateTime" with a capital T, unlike "createdDatetime" on
        /// ExternalDocumentRequestData. Newtonsoft falls back to a case-insensitive match when
        /// reading, but writes the exact key shown.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("createdDateTime", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("modifiedDateTime", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
    
        /// <summary>
        /// Nullable integer id of the last modifier. It is written only when set.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
    
     
        /// <summary>
        /// Produces only the non-null settings. For example, a record with just RequisitionType and
        /// NumberOfQuotes set yields two keys.
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this); 
        }
     
        /// <summary>
        /// Numeric and date fields must parse to their declared types or the call throws, while
        /// string fields accept any JSON string.
        /// </summary>
        public static RequisitionTypeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<RequisitionTypeData>(data); 
        }
    }

}

namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    /// <summary>
    /// Request that registers a device under an application. ApplicationId is the required key of
    /// this class; the other two may be left out.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class SubscribeRequest 
    {
        /// <summary>
        /// Optional device identifier that is omitted when null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("deviceId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeviceId { get; set; }
    
        /// <summary>
        /// Required.Always means reading input without "applicationId", or with it set to null,
        /// throws JsonSerializationException. Writing an instance whose ApplicationId is null
        /// throws too, so this property must be set before ToJson.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("applicationId", Required = global::Newtonsoft.Json.Required.Always)]
        public string ApplicationId { get; set; }
    
        /// <summary>
        /// Optional display name that is omitted when null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("deviceName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeviceName { get; set; }
    
     
        /// <summary>
        /// Throws instead of returning text when ApplicationId is null, because of its
        /// Required.Always rule. An instance with only ApplicationId set serializes to a single
        /// key.
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this); 
        }
     
        /// <summary>
        /// Input such as {"deviceId":"a"} throws because applicationId is missing, and
        /// {"applicationId":"x"} succeeds with DeviceId and DeviceName left null.
        /// </summary>
        public static SubscribeRequest FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<SubscribeRequest>(data); 
        }
    }

}

namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    /// <summary>
    /// Request with a single optional device identifier. Unlike SubscribeRequest it has no
    /// application key, so an instance with DeviceId null serializes to "{}".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class UnsubscribeRequest 
    {
        [global::Newtonsoft.Json.JsonPropertyAttribute("deviceId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeviceId { get; set; }
    
     
        /// <summary>
        /// Returns either "{}" or an object with the one deviceId key.
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this); 
        }
     
        /// <summary>
        /// Any JSON object deserializes successfully here because nothing is required; keys other
        /// than deviceId are skipped under default settings.
        /// </summary>
        public static UnsubscribeRequest FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<UnsubscribeRequest>(data); 
        }
    }

}

namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    /// <summary>
    /// Attachment-type query that puts four selection strings and the four OData options on one
    /// flat object instead of reusing the ODataRequestBase classes. Each member is optional, and
    /// the selection and OData keys sit side by side in the same JSON object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AttachmentTypeRequest 
    {
        /// <summary>
        /// Selection criterion carried as an unchecked string and omitted when null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("documentType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentType { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("moduleReference", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModuleReference { get; set; }
    
        /// <summary>
        /// A string, not a boolean, so its exact accepted values are set by the receiver and not by
        /// this class.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("includeGlobals", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IncludeGlobals { get; set; }
    
        /// <summary>
        /// Also a string-typed flag, passed through without interpretation.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("active", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Active { get; set; }
    
        /// <summary>
        /// Same "$filter" key and meaning as on the OData request classes, duplicated here as a
        /// plain property.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$filter", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("$orderby", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }
    
        /// <summary>
        /// Nullable page size, where absent differs from 0, the same as on the OData request
        /// classes.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$top", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
    
        /// <summary>
        /// Nullable offset used together with Top. For example, Skip=10 with Top=10 selects the
        /// second block of ten.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$skip", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }
    
     
        /// <summary>
        /// Only selection criteria and options that were set appear in the output. For example,
        /// setting DocumentType and Top gives two keys.
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this); 
        }
     
        /// <summary>
        /// Unknown keys are skipped and missing ones stay null. Null input throws
        /// ArgumentNullException.
        /// </summary>
        public static AttachmentTypeRequest FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AttachmentTypeRequest>(data); 
        }
    }

}

namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    /// <summary>
    /// Envelope with the same members and keys as the requisition list envelope, but with
    /// AttachmentTypeData items and its own status enum. The two classes share no base, so a change
    /// to one is not reflected in the other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfAttachmentTypeData 
    {
        /// <summary>
        /// Items are deserialized with AttachmentTypeData's own mapping. A null list is omitted,
        /// while an empty list is written as [].
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("result", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<AttachmentTypeData> Result { get; set; }
    
        /// <summary>
        /// Not tied to Result.Count by this class.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("totalCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
    
        /// <summary>
        /// Written as the enum member's name. Reading an undefined name throws.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("status", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfAttachmentTypeDataStatus? Status { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("errors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    
        /// <summary>
        /// Uses the same default ISO 8601 date handling as the other envelopes.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }
    
        /// <summary>
        /// Authorization outcomes list, omitted when null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
    
     
        /// <summary>
        /// Serializes the envelope and nested items and omits every null member.
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this); 
        }
     
        /// <summary>
        /// Builds the envelope and its items together, and malformed JSON throws.
        /// </summary>
        public static ApiResponseListOfAttachmentTypeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfAttachmentTypeData>(data); 
        }
    }

}

namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    /// <summary>
    /// Holds the same four OData options and keys as ODataRequestBaseOfRequisitionTypeData, used
    /// for external document requests. Because it is a separate type, a change to one does not
    /// carry over to the other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfExternalDocumentRequestData 
    {
        /// <summary>
        /// Opaque filter string sent as "$filter" and not validated here.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$filter", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("$orderby", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }
    
        /// <summary>
        /// Nullable page size. For example, 50 is written as "$top":50, and null is omitted.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$top", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
    
        /// <summary>
        /// Nullable offset. Negative values are not rejected here.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$skip", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }
    
     
        /// <summary>
        /// An instance with nothing set serializes to "{}".
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this); 
        }
     
        /// <summary>
        /// Keys other than the four $-prefixed options are skipped under default settings.
        /// </summary>
        public static ODataRequestBaseOfExternalDocumentRequestData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfExternalDocumentRequestData>(data); 
        }
    }

}

namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    /// <summary>
    /// List envelope carrying ExternalDocumentRequestData items, with the same surrounding members
    /// as the other list envelopes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfExternalDocumentRequestData 
    {
        /// <summary>
        /// Each item is read with ExternalDocumentRequestData's mapping. Null and empty are
        /// distinct: null is omitted, while empty is written as [].
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("result", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ExternalDocumentRequestData> Result { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        /// <summary>
        /// Independent of ResultCount and the list length, and null when absent.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("totalCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
    
        /// <summary>
        /// StringEnumConverter maps this status to and from its member name. An unknown name makes
        /// FromJson throw.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("status", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfExternalDocumentRequestDataStatus? Status { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("errors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
    
     
        /// <summary>
        /// Writes only non-null members, including those of each nested item.
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this); 
        }
     
        /// <summary>
        /// Builds the envelope and every nested record in one call. Malformed JSON throws.
        /// </summary>
        public static ApiResponseListOfExternalDocumentRequestData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfExternalDocumentRequestData>(data); 
        }
    }

}

namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    /// <summary>
    /// A flat record of one external document request. It holds a nullable numeric Id, account and
    /// subject references, six formatted address lines, audit timestamps and string-typed
    /// indicators, each optional and omitted when null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ExternalDocumentRequestData 
    {
        /// <summary>
        /// Nullable, so a record without an id (key absent) stays distinct from Id 0.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        /// <summary>
        /// Paired with FormattedAccount. The Subject-prefixed pair below is a separate reference,
        /// and nothing here keeps the two consistent.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("moduleReference", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModuleReference { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("formattedAccount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAccount { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("subjectModuleReference", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SubjectModuleReference { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("subjectFormattedAccount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SubjectFormattedAccount { get; set; }
    
        /// <summary>
        /// Type code held as an unchecked string.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("externalDocumentType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExternalDocumentType { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("documentPrecis", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentPrecis { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("formattedName1", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedName1 { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("formattedName2", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedName2 { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("formattedAddress1", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAddress1 { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("formattedAddress2", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAddress2 { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("formattedAddress3", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAddress3 { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("faxPhone", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FaxPhone { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("narId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NarId { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("applicationItem", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplicationItem { get; set; }
    
        /// <summary>
        /// Two generic string arguments whose meaning is set by the consumer, not by this class.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("argument1", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Argument1 { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("argument2", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Argument2 { get; set; }
    
        /// <summary>
        /// The key is "createdDatetime" with a lower-case t, unlike RequisitionTypeData's
        /// "createdDateTime". Writing uses this exact spelling, although reading also tolerates a
        /// case difference.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("createdDatetime", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDatetime { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("modifiedDatetime", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
    
        /// <summary>
        /// Nullable integer, written only when set.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
    
        /// <summary>
        /// Continues the address lines begun with FormattedAddress1 to 3.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("formattedAddress4", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAddress4 { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("formattedAddress5", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAddress5 { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("formattedAddress6", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAddress6 { get; set; }
    
        /// <summary>
        /// Indicator held as a string, so no true or false conversion happens here.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("attachmentIndicator", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AttachmentIndicator { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("automaticGenerationFlag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AutomaticGenerationFlag { get; set; }
    
        /// <summary>
        /// A nullable integer, unlike the string-typed indicators around it. A non-integer JSON
        /// value makes deserialization throw.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("nameLinkType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NameLinkType { get; set; }
    
        /// <summary>
        /// Optional address string that is passed through without format checks.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("emailAddressOverride", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmailAddressOverride { get; set; }
    
     
        /// <summary>
        /// Writes only the populated fields. For example, a record with just Id=7 becomes {"id":7}.
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this); 
        }
     
        /// <summary>
        /// Dates and integers must parse to their declared types or the call throws, while string
        /// fields take any JSON string.
        /// </summary>
        public static ExternalDocumentRequestData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ExternalDocumentRequestData>(data); 
        }
    }

}

namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    /// <summary>
    /// Has the same members, types and JSON keys as AttachmentTypeRequest. Output from one class's
    /// ToJson reads back through the other's FromJson with the same values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class DocumentAttachmentTypeRequest 
    {
        /// <summary>
        /// Selection criterion, omitted when null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("documentType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentType { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("moduleReference", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModuleReference { get; set; }
    
        /// <summary>
        /// String-typed flag, not a boolean.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("includeGlobals", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IncludeGlobals { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("active", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Active { get; set; }
    
        /// <summary>
        /// Opaque "$filter" text, not validated here.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$filter", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("$orderby", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }
    
        /// <summary>
        /// Nullable page size, where absent differs from 0.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$top", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
    
        /// <summary>
        /// Nullable offset paired with Top.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$skip", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }
    
     
        /// <summary>
        /// Emits only the members that were set.
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this); 
        }
     
        /// <summary>
        /// Nothing is required, so any JSON object succeeds. Null input throws
        /// ArgumentNullException.
        /// </summary>
        public static DocumentAttachmentTypeRequest FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DocumentAttachmentTypeRequest>(data); 
        }
    }

}

namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    /// <summary>
    /// Single-result envelope: Result is one SmartFormMetadata object, not a list, and unlike the
    /// list envelopes it has no TotalCount member.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseOfSmartFormMetadata 
    {
        /// <summary>
        /// A single nested object that is omitted when null. It is deserialized with
        /// SmartFormMetadata's own mapping.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("result", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public SmartFormMetadata Result { get; set; }
    
        /// <summary>
        /// Kept as a nullable count even though Result holds at most one object. Nothing here ties
        /// its value to whether Result is set.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        /// <summary>
        /// Written and read as the enum member's name. An undefined name throws on read.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("status", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseOfSmartFormMetadataStatus? Status { get; set; }
    
        /// <summary>
        /// Error texts that may be present whatever Status holds.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("errors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
    
     
        /// <summary>
        /// Serializes the envelope with its nested metadata and drops null members.
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this); 
        }
     
        /// <summary>
        /// Builds the envelope, SmartFormMetadata and its SmartFormDefinition together. Malformed
        /// JSON throws.
        /// </summary>
        public static ApiResponseOfSmartFormMetadata FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseOfSmartFormMetadata>(data); 
        }
    }

}

namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    /// <summary>
    /// Wrapper holding one SmartFormDefinition under the "modelDefinition" key.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class SmartFormMetadata 
    {
        /// <summary>
        /// Serialized recursively using SmartFormDefinition's own attributes. When null, the
        /// wrapper serializes to "{}".
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("modelDefinition", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public SmartFormDefinition ModelDefinition { get; set; }
    
     
        /// <summary>
        /// Returns "{}" when ModelDefinition is null, and otherwise the nested definition under
        /// "modelDefinition".
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this); 
        }
     
        /// <summary>
        /// A missing "modelDefinition" key leaves ModelDefinition null rather than throwing,
        /// because the property is not required.
        /// </summary>
        public static SmartFormMetadata FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<SmartFormMetadata>(data); 
        }
    }

}
