// Wire models of the SKY API constituent service, written from the members this connector reads and sets.
// Field values reach them by reflection from upload fields (ManagerBase.SetFieldValue), so dates are DateTime?
// and flags bool?, the types the upload field conversion gives.
namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary> A constituent (individual or organization) record. </summary>
    public class Constituent
    {
        /// <summary>
        /// Leaves every property null. A serializer needs a public parameterless constructor to
        /// create the object before it fills the properties from JSON.
        /// </summary>
        public Constituent()
        {
        }

        /// <summary>
        /// Sets only Id and leaves every other member null, so the object stands for an existing
        /// record by its id.
        /// </summary>
        public Constituent(string id)
        {
            Id = id;
        }

        /// <summary>
        /// Id and LookupId bind to different JSON keys ("id" and "lookup_id"), so one cannot stand
        /// in for the other.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "lookup_id")]
        public string LookupId { get; set; }

        /// <summary>
        /// A free string. Nothing here limits it to the individual or organization kinds the
        /// summary names.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        /// <summary>
        /// Name is held apart from First, Middle and Last. Nothing in this class builds one from
        /// the others, so setting the parts leaves Name unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "first")]
        public string First { get; set; }

        [JsonProperty(PropertyName = "middle")]
        public string Middle { get; set; }

        [JsonProperty(PropertyName = "last")]
        public string Last { get; set; }

        [JsonProperty(PropertyName = "preferred_name")]
        public string PreferredName { get; set; }

        [JsonProperty(PropertyName = "gender")]
        public string Gender { get; set; }

        /// <summary>
        /// A full DateTime or null. A birthdate known only to the year or month cannot be held
        /// here, unlike the FuzzyDate shared model with its nullable Y, M and D.
        /// </summary>
        [JsonProperty(PropertyName = "birthdate")]
        public DateTime? Birthdate { get; set; }

        [JsonProperty(PropertyName = "marital_status")]
        public string MaritalStatus { get; set; }

        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "title_2")]
        public string Title2 { get; set; }

        [JsonProperty(PropertyName = "suffix")]
        public string Suffix { get; set; }

        [JsonProperty(PropertyName = "suffix_2")]
        public string Suffix2 { get; set; }

        /// <summary>
        /// The nullable flag has three states, and null (no value given) is distinct from an
        /// explicit false.
        /// </summary>
        [JsonProperty(PropertyName = "deceased")]
        public bool? Deceased { get; set; }

        /// <summary>
        /// Independent of Deceased. No code here couples the date to the flag, so either can be set
        /// without the other.
        /// </summary>
        [JsonProperty(PropertyName = "deceased_date")]
        public DateTime? DeceasedDate { get; set; }

        [JsonProperty(PropertyName = "inactive")]
        public bool? Inactive { get; set; }

        /// <summary>
        /// Address, Email and Phone are each a single nested object rather than a list, and they
        /// are null when absent.
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        public Address Address { get; set; }

        [JsonProperty(PropertyName = "email")]
        public EmailAddress Email { get; set; }

        [JsonProperty(PropertyName = "phone")]
        public Phone Phone { get; set; }
    }

    /// <summary> A constituent's address. </summary>
    public class Address
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// Holds the id of the constituent that owns this address, matching that record's Id.
        /// </summary>
        [JsonProperty(PropertyName = "constituent_id")]
        public string ConstituentId { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        /// <summary>
        /// One string rather than a list, so several street lines have to travel in this single
        /// value.
        /// </summary>
        [JsonProperty(PropertyName = "address_lines")]
        public string AddressLines { get; set; }

        /// <summary>
        /// City, Suburb, State and County are plain strings with no check on which ones a given
        /// country uses.
        /// </summary>
        [JsonProperty(PropertyName = "city")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "suburb")]
        public string Suburb { get; set; }

        [JsonProperty(PropertyName = "state")]
        public string State { get; set; }

        [JsonProperty(PropertyName = "county")]
        public string County { get; set; }

        [JsonProperty(PropertyName = "postal_code")]
        public string PostalCode { get; set; }

        /// <summary>
        /// A plain string here, unlike the separate Country model further down, which carries only
        /// an id.
        /// </summary>
        [JsonProperty(PropertyName = "country")]
        public string Country { get; set; }

        /// <summary>
        /// Start and End bound the address's use. Nothing here checks that End falls after Start,
        /// and either may be null.
        /// </summary>
        [JsonProperty(PropertyName = "start")]
        public DateTime? Start { get; set; }

        [JsonProperty(PropertyName = "end")]
        public DateTime? End { get; set; }

        /// <summary>
        /// The seasonal pair is separate from Start and End and is also unchecked against them.
        /// </summary>
        [JsonProperty(PropertyName = "seasonal_start")]
        public DateTime? SeasonalStart { get; set; }

        [JsonProperty(PropertyName = "seasonal_end")]
        public DateTime? SeasonalEnd { get; set; }

        /// <summary>
        /// DoNotMail, Preferred and Inactive are nullable, so an unset flag differs from false.
        /// </summary>
        [JsonProperty(PropertyName = "do_not_mail")]
        public bool? DoNotMail { get; set; }

        [JsonProperty(PropertyName = "preferred")]
        public bool? Preferred { get; set; }

        [JsonProperty(PropertyName = "inactive")]
        public bool? Inactive { get; set; }
    }

    /// <summary> A constituent's alias. </summary>
    public class Alias
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// Links the alias to its constituent by id, in the same way as the other child records
        /// below.
        /// </summary>
        [JsonProperty(PropertyName = "constituent_id")]
        public string ConstituentId { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }
    }

    /// <summary> A constituent's phone. </summary>
    public class Phone
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "constituent_id")]
        public string ConstituentId { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        /// <summary>
        /// Kept as the raw string, with no format or digit check in this class.
        /// </summary>
        [JsonProperty(PropertyName = "number")]
        public string Number { get; set; }

        /// <summary>
        /// DoNotCall, Primary and Inactive follow the same three-state nullable pattern as the
        /// address flags.
        /// </summary>
        [JsonProperty(PropertyName = "do_not_call")]
        public bool? DoNotCall { get; set; }

        [JsonProperty(PropertyName = "primary")]
        public bool? Primary { get; set; }

        [JsonProperty(PropertyName = "inactive")]
        public bool? Inactive { get; set; }
    }

    /// <summary> A constituent's email address. </summary>
    public class EmailAddress
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "constituent_id")]
        public string ConstituentId { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        /// <summary>
        /// Despite its name, this is the email text itself, a string, not the Address class above.
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        public string Address { get; set; }

        [JsonProperty(PropertyName = "do_not_email")]
        public bool? DoNotEmail { get; set; }

        [JsonProperty(PropertyName = "primary")]
        public bool? Primary { get; set; }

        [JsonProperty(PropertyName = "inactive")]
        public bool? Inactive { get; set; }
    }

    /// <summary> A constituent code. </summary>
    public class ConstituentCode
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "constituent_id")]
        public string ConstituentId { get; set; }

        /// <summary>
        /// The code's text. The record carries no separate type member.
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// An optional date range, with no ordering check between Start and End.
        /// </summary>
        [JsonProperty(PropertyName = "start")]
        public DateTime? Start { get; set; }

        [JsonProperty(PropertyName = "end")]
        public DateTime? End { get; set; }
    }

    /// <summary> A constituent note. </summary>
    public class Note
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "constituent_id")]
        public string ConstituentId { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        /// <summary>
        /// Nullable, so a note may carry no date.
        /// </summary>
        [JsonProperty(PropertyName = "date")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// Summary and Text are separate strings; Summary is not derived from Text.
        /// </summary>
        [JsonProperty(PropertyName = "summary")]
        public string Summary { get; set; }

        [JsonProperty(PropertyName = "text")]
        public string Text { get; set; }
    }

    /// <summary> A constituent action. </summary>
    public class Action
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "constituent_id")]
        public string ConstituentId { get; set; }

        /// <summary>
        /// Free string. The accepted values are listed in ActionCategories below, but nothing here
        /// enforces them.
        /// </summary>
        [JsonProperty(PropertyName = "category")]
        public string Category { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        /// <summary>
        /// Date, Completed and CompletedDate are set independently, so Completed can be true while
        /// CompletedDate stays null.
        /// </summary>
        [JsonProperty(PropertyName = "date")]
        public DateTime? Date { get; set; }

        [JsonProperty(PropertyName = "completed")]
        public bool? Completed { get; set; }

        [JsonProperty(PropertyName = "completed_date")]
        public DateTime? CompletedDate { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Accepted values appear in ActionDirections below; the property itself takes any string.
        /// </summary>
        [JsonProperty(PropertyName = "direction")]
        public string Direction { get; set; }

        /// <summary>
        /// StartTime and EndTime are strings, not DateTime, so no parsing or range check happens on
        /// them here.
        /// </summary>
        [JsonProperty(PropertyName = "start_time")]
        public string StartTime { get; set; }

        [JsonProperty(PropertyName = "end_time")]
        public string EndTime { get; set; }

        /// <summary>
        /// A list of strings that is null when absent, so callers must test for null before
        /// enumerating.
        /// </summary>
        [JsonProperty(PropertyName = "fundraisers")]
        public IList<string> Fundraisers { get; set; }

        [JsonProperty(PropertyName = "location")]
        public string Location { get; set; }

        /// <summary>
        /// A single id string, and null when the action has no opportunity.
        /// </summary>
        [JsonProperty(PropertyName = "opportunity_id")]
        public string OpportunityId { get; set; }

        /// <summary>
        /// Outcome and Priority take any string. The accepted sets are in ActionOutcomes and
        /// ActionPriorities below.
        /// </summary>
        [JsonProperty(PropertyName = "outcome")]
        public string Outcome { get; set; }

        [JsonProperty(PropertyName = "priority")]
        public string Priority { get; set; }

        [JsonProperty(PropertyName = "summary")]
        public string Summary { get; set; }
    }

    /// <summary> A constituent (or action) custom field. </summary>
    public class CustomField
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// ParentId rather than ConstituentId, because the same model serves custom fields on
        /// constituents and on actions.
        /// </summary>
        [JsonProperty(PropertyName = "parent_id")]
        public string ParentId { get; set; }

        [JsonProperty(PropertyName = "category")]
        public string Category { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        /// <summary>
        /// Typed as object, so it holds whatever JSON value the reply carries. A reader must check
        /// the runtime type before use.
        /// </summary>
        [JsonProperty(PropertyName = "value")]
        public object Value { get; set; }

        /// <summary>
        /// Date and Comment are optional and unrelated to the type of Value.
        /// </summary>
        [JsonProperty(PropertyName = "date")]
        public DateTime? Date { get; set; }

        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }
    }

    /// <summary> One hit of a constituent search. </summary>
    public class SearchResult
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "lookup_id")]
        public string LookupId { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Email and Address are flat strings here, unlike the nested EmailAddress and Address
        /// objects on Constituent.
        /// </summary>
        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "address")]
        public string Address { get; set; }

        /// <summary>
        /// Same three-state nullable flags as on Constituent.
        /// </summary>
        [JsonProperty(PropertyName = "deceased")]
        public bool? Deceased { get; set; }

        [JsonProperty(PropertyName = "inactive")]
        public bool? Inactive { get; set; }
    }

    // Records the client's list and create calls carry whole; only their id is named here.

    public class OnlinePresence
    {
        /// <summary>
        /// Only Id has a property, so no other member of these records is readable through the
        /// types in this block.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

    public class Relationship
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

    public class Education
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

    public class Rating
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

    public class RatingCategory
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

    public class RatingSource
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

    public class CommunicationPreference
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

    public class NameFormat
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

    public class NameFormatConfiguration
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

    public class CurrencyConfiguration
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

    public class ProspectStatus
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

    public class Membership
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

    public class LifetimeGiving
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

    /// <summary>
    /// Distinct from the string Address.Country, which holds a country name or code directly.
    /// </summary>
    public class Country
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

    public class ProfilePicture
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

    /// <summary>
    /// ConstituentGift and ConstituentFundraiser likewise expose only an id.
    /// </summary>
    public class ConstituentGift
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

    public class ConstituentFundraiser
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

}

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models
{
    /// <summary>
    /// The values the service accepts for an action's category, direction, priority and outcome;
    /// the constituent upload offers them in a list (ConstituentUploadProvider.BrowseStaticFieldValue).
    /// </summary>
    internal static class ActionCategories
    {
        /// <summary>
        /// The expression body builds a new array on each read, so a caller that changes its copy
        /// leaves later reads unchanged.
        /// </summary>
        public static string[] All => new[] { "Phone Call", "Meeting", "Mailing", "Email", "Task/Other" };
    }

    internal static class ActionDirections
    {
        /// <summary>
        /// Holds two values and is rebuilt on every read, like the other lists here.
        /// </summary>
        public static string[] All => new[] { "Inbound", "Outbound" };
    }

    internal static class ActionPriorities
    {
        /// <summary>
        /// "Normal" comes first, which is the order in which a browse list would show them.
        /// </summary>
        public static string[] All => new[] { "Normal", "High", "Low" };
    }

    internal static class ActionOutcomes
    {
        /// <summary>
        /// Holds two values and is rebuilt on every read, so callers may change their copy freely.
        /// </summary>
        public static string[] All => new[] { "Successful", "Unsuccessful" };
    }
}
