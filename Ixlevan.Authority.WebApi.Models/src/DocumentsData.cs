/*
 * Carries task and document details as JSON through Newtonsoft.Json, using plain classes whose
 * settable properties map to fixed camelCase JSON names, with a ToJson and static FromJson pair on
 * each class. TaskDocumentData is the root: it holds one DocumentChecklistData, one
 * DocumentWorkflowData and lists of linked assets, names, properties, streets, GPS entries,
 * attributes, authority links, memos and cemetery values, so one FromJson call on it builds the
 * whole tree. The applicant, comment, officer and task checklist classes are not reached from
 * TaskDocumentData's properties and are read or written on their own. Every property is nullable
 * with Required.Default and NullValueHandling.Ignore, so a missing JSON member leaves null and a
 * null member is left out when writing. Instances share no state, and the methods need no
 * particular call order.
 */
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class TaskDocumentData
    {
        /// <summary>
        /// Root record for one document. The id is a nullable int, so a missing "id" stays null and
        /// can be told apart from an explicit 0; a 0 is still written on output, because only nulls
        /// are skipped.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        /// <summary>
        /// DocumentType and DocumentTypeDescription are separate JSON members and nothing here
        /// derives one from the other, so a caller who wants both in the output must set both.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("documentType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentType { get; set; }

        /// <summary>
        /// Kept as a string, so any formatting the sender applied to the account passes through
        /// unchanged; compare the separate account and description pair in
        /// DocumentAuthorityLinksData.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("formattedAccount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAccount { get; set; }

        [global::Newtonsoft.Json.JsonProperty("documentTitle", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentTitle { get; set; }

        /// <summary>
        /// Read with Newtonsoft's default date handling and written back in ISO 8601 form. A JSON
        /// string that cannot be read as a date makes deserialization of the whole document throw.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("receivedDatetime", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ReceivedDatetime { get; set; }

        /// <summary>
        /// The same "moduleReference" name appears on each DocumentAuthorityLinksData entry; the
        /// two values are stored independently and nothing keeps them in step.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("moduleReference", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModuleReference { get; set; }

        [global::Newtonsoft.Json.JsonProperty("documentProposal", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentProposal { get; set; }

        [global::Newtonsoft.Json.JsonProperty("documentTypeDescription", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentTypeDescription { get; set; }

        [global::Newtonsoft.Json.JsonProperty("categoryDescription", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CategoryDescription { get; set; }

        /// <summary>
        /// Suburb and address are two plain strings on the document itself, separate from the
        /// formattedAddress and suburb pairs inside the property and street link lists.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("documentSuburb", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentSuburb { get; set; }

        [global::Newtonsoft.Json.JsonProperty("documentAddress", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentAddress { get; set; }

        /// <summary>
        /// Holds a single DocumentChecklistData, not a list, despite the plural name, so the JSON
        /// value under "documentCheckLists" must be an object; an array there fails to deserialize.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("documentCheckLists", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public DocumentChecklistData DocumentCheckLists { get; set; }

        /// <summary>
        /// One nested workflow object; when null, the whole "documentWorkflow" member is left out
        /// of ToJson's output instead of being written as null.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("documentWorkflow", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public DocumentWorkflowData DocumentWorkflow { get; set; }

        /// <summary>
        /// Each link list stays null until the JSON supplies it. A null list is omitted on output
        /// while an empty list is written as [], so code that checks for links must handle both
        /// null and empty.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("documentAssetLinks", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<AssetLinkData> DocumentAssetLinks { get; set; }

        [global::Newtonsoft.Json.JsonProperty("documentNameLinks", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<NameLinkData> DocumentNameLinks { get; set; }

        [global::Newtonsoft.Json.JsonProperty("documentPropertyLinks", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<PropertyLinkData> DocumentPropertyLinks { get; set; }

        [global::Newtonsoft.Json.JsonProperty("documentStreetLinks", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<StreetLinkData> DocumentStreetLinks { get; set; }

        /// <summary>
        /// The wire name comes from the attribute string, so renaming the C# property leaves the
        /// JSON unchanged, while editing the string changes what ToJson writes.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("documentGPS", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<GPSData> DocumentGPS { get; set; }

        [global::Newtonsoft.Json.JsonProperty("documentAttributes", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<DocumentAttributeData> DocumentAttributes { get; set; }

        [global::Newtonsoft.Json.JsonProperty("documentAuthorityLinks", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<DocumentAuthorityLinksData> DocumentAuthorityLinks { get; set; }

        /// <summary>
        /// DocumentMemos and DocumentLinkedMemos share DocumentMemoData but are separate members; a
        /// memo lands in whichever list the sender put it in, with no merging or de-duplication
        /// between the two.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("documentMemos", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<DocumentMemoData> DocumentMemos { get; set; }

        [global::Newtonsoft.Json.JsonProperty("documentLinkedMemos", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<DocumentMemoData> DocumentLinkedMemos { get; set; }

        /// <summary>
        /// Entries keep the order of the JSON array; the SequenceNumber on each entry is not used
        /// to sort them here.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("documentCemetery", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<DocumentCemeteryData> DocumentCemetery { get; set; }


        /// <summary>
        /// Serializes with JsonConvert's default settings, or JsonConvert.DefaultSettings if the
        /// program sets them, descending into nested objects and lists. For the members declared in
        /// this file, every null property is dropped from the output.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Builds a new tree from the JSON text. The literal null gives back null, a null argument
        /// makes Newtonsoft throw ArgumentNullException, and malformed JSON or a mistyped value
        /// such as "id": "abc" throws. Under default settings, JSON members with no matching
        /// property are ignored.
        /// </summary>
        public static TaskDocumentData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<TaskDocumentData>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class TaskApplicantData 
    {
        /// <summary>
        /// Applicant contact details. Every member is a string, so phone values keep leading zeros,
        /// spaces and symbols exactly as sent, which a JSON number could not hold.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// HomePhone1 and HomePhone2 are independent; nothing here falls back from one to the other
        /// or requires the first to be filled before the second.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("homePhone1", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HomePhone1 { get; set; }

        [global::Newtonsoft.Json.JsonProperty("homePhone2", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HomePhone2 { get; set; }

        [global::Newtonsoft.Json.JsonProperty("mobilePhone", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MobilePhone { get; set; }

        [global::Newtonsoft.Json.JsonProperty("businessPhone", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BusinessPhone { get; set; }

        [global::Newtonsoft.Json.JsonProperty("businessMobilePhone", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BusinessMobilePhone { get; set; }

        /// <summary>
        /// Stored apart from BusinessPhone, and nothing here joins the extension to the number when
        /// formatting.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("businessExtension", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BusinessExtension { get; set; }

        /// <summary>
        /// Taken as any string; no format check happens on read or write.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("emailAddress", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmailAddress { get; set; }


        /// <summary>
        /// With only Name set, the output is just the "name" member, since the other seven
        /// properties are null and each is omitted.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// The text {} gives an instance with all eight properties null, whereas the text null
        /// returns null itself, so callers may need to check for both.
        /// </summary>
        public static TaskApplicantData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<TaskApplicantData>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class TaskAppCommentData 
    {
        /// <summary>
        /// A comment's text together with who changed it and when; all three are optional and may
        /// arrive independently.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("text", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Text { get; set; }

        /// <summary>
        /// Under Newtonsoft's default RoundtripKind handling, a trailing Z yields a UTC value, an
        /// explicit offset is converted to local time, and no zone gives Unspecified, so comparing
        /// values from different senders needs care.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("modifiedDateTime", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }

        [global::Newtonsoft.Json.JsonProperty("modifiedName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModifiedName { get; set; }


        /// <summary>
        /// Writes only the members that are set; a comment with no ModifiedDateTime has no date
        /// member at all in the output.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Same failure rules as the other FromJson methods: throws on malformed text or a date
        /// string it cannot read.
        /// </summary>
        public static TaskAppCommentData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<TaskAppCommentData>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class TaskOfficerData 
    {
        /// <summary>
        /// An officer attached to a task. Role and RelationshipToTask are separate free-text
        /// strings with no fixed set of values here.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        [global::Newtonsoft.Json.JsonProperty("role", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Role { get; set; }

        [global::Newtonsoft.Json.JsonProperty("relationshipToTask", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RelationshipToTask { get; set; }


        /// <summary>
        /// Example: an officer with Name "A" and the other two properties null serializes to
        /// {"name":"A"}.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Returns a fresh instance per call, so changing it does not affect previously returned
        /// objects.
        /// </summary>
        public static TaskOfficerData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<TaskOfficerData>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class TaskChecklistData 
    {
        /// <summary>
        /// Checklist for a task. Type and SequenceNumber are nullable ints, so an absent value and
        /// 0 stay distinct.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("type", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Type { get; set; }

        [global::Newtonsoft.Json.JsonProperty("sequenceNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }

        /// <summary>
        /// Items keep the order of the JSON array; ItemNumber on each item is not used to reorder
        /// them.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("items", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<TaskChecklistItemData> Items { get; set; }


        /// <summary>
        /// Produces the same member names as DocumentChecklistData's ToJson, because both classes
        /// declare identical JSON names.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Accepts any JSON object with "type", "sequenceNumber" and "items"; any other members are
        /// skipped under default settings.
        /// </summary>
        public static TaskChecklistData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<TaskChecklistData>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class DocumentChecklistData 
    {
        /// <summary>
        /// Same shape as TaskChecklistData, but a distinct type with no conversion between them.
        /// Because the JSON names match, DocumentChecklistData.FromJson(taskChecklist.ToJson())
        /// carries over all three members.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("type", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Type { get; set; }

        [global::Newtonsoft.Json.JsonProperty("sequenceNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }

        /// <summary>
        /// Reuses TaskChecklistItemData, so a change to that class affects both checklist kinds at
        /// once.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("items", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<TaskChecklistItemData> Items { get; set; }


        /// <summary>
        /// Called on the value of TaskDocumentData.DocumentCheckLists, this yields just the inner
        /// checklist object, without the "documentCheckLists" wrapper.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// A JSON array passed here throws, since the class maps to an object.
        /// </summary>
        public static DocumentChecklistData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DocumentChecklistData>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class DocumentWorkflowData 
    {
        /// <summary>
        /// Workflow summary for a document. Manager, Target and ServiceStandard are plain strings
        /// and are not parsed into numbers or dates here.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("workflowDescription", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkflowDescription { get; set; }

        [global::Newtonsoft.Json.JsonProperty("manager", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Manager { get; set; }

        [global::Newtonsoft.Json.JsonProperty("target", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Target { get; set; }

        [global::Newtonsoft.Json.JsonProperty("serviceStandard", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ServiceStandard { get; set; }

        /// <summary>
        /// Steps of the workflow, in the order given by the JSON; null when absent, written as []
        /// when empty.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("workflowItems", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<DocumentWorkflowItemData> WorkflowItems { get; set; }


        /// <summary>
        /// Nested workflow items are serialized along with the summary fields in one pass.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// A member such as "target": 5 is read into the string property as text rather than
        /// rejected, since Newtonsoft converts JSON numbers to strings.
        /// </summary>
        public static DocumentWorkflowData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DocumentWorkflowData>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class AssetLinkData 
    {
        /// <summary>
        /// One linked asset: a description and an optional numeric id.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("assetDescription", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AssetDescription { get; set; }

        /// <summary>
        /// Nullable, so an asset link with no id is still accepted and its id is left out when
        /// written.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }


        /// <summary>
        /// Output holds only the members that are set, so an entry with neither set serializes to
        /// {}.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static AssetLinkData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AssetLinkData>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class NameLinkData 
    {
        /// <summary>
        /// A linked name: the kind of link, the name and an address, all free text.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("linkTypeDescription", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LinkTypeDescription { get; set; }

        [global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        [global::Newtonsoft.Json.JsonProperty("address", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address { get; set; }


        /// <summary>
        /// Nothing here combines Name and Address; they are written as separate members.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static NameLinkData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<NameLinkData>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class PropertyLinkData 
    {
        /// <summary>
        /// A linked property with an optional numeric id, a formatted address and a suburb; unlike
        /// StreetLinkData it carries an id.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("formattedAddress", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAddress { get; set; }

        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [global::Newtonsoft.Json.JsonProperty("suburb", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Suburb { get; set; }


        /// <summary>
        /// A property link whose Id is 0 still writes "id":0, since only null is skipped.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static PropertyLinkData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PropertyLinkData>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class StreetLinkData 
    {
        /// <summary>
        /// A linked street has no id, so two entries can only be told apart by their address and
        /// suburb.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("formattedAddress", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAddress { get; set; }

        [global::Newtonsoft.Json.JsonProperty("suburb", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Suburb { get; set; }


        /// <summary>
        /// A street link with both members null serializes to {}.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static StreetLinkData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<StreetLinkData>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class DocumentAuthorityLinksData 
    {
        /// <summary>
        /// Ties the document to an account: the module reference, the link kind, the raw account
        /// and its description.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("moduleReference", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModuleReference { get; set; }

        [global::Newtonsoft.Json.JsonProperty("linkTypeDescription", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LinkTypeDescription { get; set; }

        [global::Newtonsoft.Json.JsonProperty("account", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Account { get; set; }

        [global::Newtonsoft.Json.JsonProperty("accountDescription", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AccountDescription { get; set; }


        /// <summary>
        /// Writes the four members under their camelCase names, leaving out any that are null.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static DocumentAuthorityLinksData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DocumentAuthorityLinksData>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class DocumentMemoData 
    {
        /// <summary>
        /// A memo record. Number and Type are nullable ints, and Description and Text are separate
        /// strings.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("number", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Number { get; set; }

        [global::Newtonsoft.Json.JsonProperty("type", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Type { get; set; }

        [global::Newtonsoft.Json.JsonProperty("description", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }

        [global::Newtonsoft.Json.JsonProperty("text", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Text { get; set; }

        /// <summary>
        /// WarningStartDate and WarningEndDate are each optional, and nothing here checks that the
        /// start falls before the end or that both are present.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("warningStartDate", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? WarningStartDate { get; set; }

        [global::Newtonsoft.Json.JsonProperty("warningEndDate", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? WarningEndDate { get; set; }


        /// <summary>
        /// Unset warning dates are left out entirely, so a reader of the output sees no date
        /// members for them.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// A memo read from JSON gets the same date parsing as the other DateTime properties,
        /// including the zone-dependent Kind.
        /// </summary>
        public static DocumentMemoData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DocumentMemoData>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class DocumentCemeteryData 
    {
        /// <summary>
        /// One label and value pair in a document's cemetery details, with a nullable sequence
        /// number.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("sequenceNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }

        [global::Newtonsoft.Json.JsonProperty("label", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Label { get; set; }

        /// <summary>
        /// The value is always text here, whatever the label suggests, so numbers or dates in it
        /// stay unparsed.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("value", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Value { get; set; }


        /// <summary>
        /// Writes sequenceNumber, label and value, omitting any that are null.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static DocumentCemeteryData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DocumentCemeteryData>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class TaskChecklistItemData 
    {
        /// <summary>
        /// One checklist item, shared by TaskChecklistData and DocumentChecklistData. ItemNumber is
        /// a nullable int, so a missing number is not read as 0.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("itemNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ItemNumber { get; set; }

        /// <summary>
        /// The item's answer is held as a string whatever kind of check it is, and conversion is
        /// left to the caller.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("dataValue", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DataValue { get; set; }

        /// <summary>
        /// Carries the comment text as received; nothing in this class alters its content.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("commentFormatted", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CommentFormatted { get; set; }


        /// <summary>
        /// Serializes just this item; inside a checklist, the parent's ToJson writes it as part of
        /// the "items" array.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Reads a single item object; a whole checklist must go through the checklist classes'
        /// FromJson instead.
        /// </summary>
        public static TaskChecklistItemData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<TaskChecklistItemData>(data);
        }
    }
}
