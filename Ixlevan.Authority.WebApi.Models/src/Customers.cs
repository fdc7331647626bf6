using System;
using System.Linq;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AddNameData 
    {
        /// <summary>Gets or sets the resident's familiar name.</summary>
        [JsonProperty("familiarName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FamiliarName { get; set; }
        
        /// <summary>Gets or sets the name's family name.</summary>
        [JsonProperty("familyName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FamilyName { get; set; }
    
        /// <summary>Gets or sets the name's given name, first component.</summary>
        [JsonProperty("givenName1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GivenName1 { get; set; }
    
        /// <summary>Gets or sets the name's given name, second component.</summary>
        [JsonProperty("givenName2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GivenName2 { get; set; }
    
        
        /// <summary>Gets or sets the name's initails.</summary>
        [JsonProperty("initials", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Initials { get; set; }
    
        /// <summary>Gets or sets the name's personal title.</summary>
        [JsonProperty("title", Required = Required.Always)]
        public string Title { get; set; }
    
        /// <summary>Gets or sets the seniority flag (Y/N).</summary>
        [JsonProperty("seniorityFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SeniorityFlag { get; set; }
    
        /// <summary>Gets or sets the gender of this names.</summary>
        [JsonProperty("gender", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Gender { get; set; }
    
        /// <summary>Gets or sets the marital status of this name.</summary>
        [JsonProperty("maritalStatus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MaritalStatus { get; set; }
    
        /// <summary>Gets or sets the pension title.</summary>
        [JsonProperty("pensionerType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? PensionerType { get; set; }
    
        /// <summary>Gets or sets the pension reference.</summary>
        [JsonProperty("pensionerNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PensionerNumber { get; set; }
    
        /// <summary>Gets or sets the date of birth.</summary>
        [JsonProperty("dateOfBirth", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> DateOfBirth { get; set; }
    
        /// <summary>Gets or sets the date of death.</summary>
        [JsonProperty("dateOfDeath", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> DateOfDeath { get; set; }
    
        /// <summary>Gets or sets the first telephone number at home for the resident.</summary>
        [JsonProperty("homePhone1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HomePhone1 { get; set; }
    
        /// <summary>Gets or sets the second telephone number at home for the resident.</summary>
        [JsonProperty("homePhone2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HomePhone2 { get; set; }
    
        /// <summary>Gets or sets the mobile telephone number for the resident.</summary>
        [JsonProperty("mobilePhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MobilePhone { get; set; }
    
        /// <summary>Gets or sets the telephone number at work for the resident.</summary>
        [JsonProperty("businessPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessPhone { get; set; }
    
        /// <summary>Gets or sets the telephone number on a facsimile machine for the resident.</summary>
        [JsonProperty("faxPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FaxPhone { get; set; }
    
        [JsonProperty("communicationsPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CommunicationsPhone { get; set; }
    
        [JsonProperty("documentExchangeNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentExchangeNumber { get; set; }
    
        /// <summary>Gets or sets the telephone number with country code for sending text messages via mobile phone for the resident.</summary>
        [JsonProperty("businessMobilePhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessMobilePhone { get; set; }
    
        /// <summary>Gets or sets the extension number for the telephone number at work for the resident.</summary>
        [JsonProperty("businessExtension", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessExtension { get; set; }
    
        /// <summary>Gets or sets the email address for the resident.</summary>
        [JsonProperty("emailAddress", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EmailAddress { get; set; }
    
        /// <summary>Gets or sets the non GST registered number for the resident.</summary>
        [JsonProperty("nonGstRegisteredOrganisationNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string  NonGstRegisteredOrganisationNumber { get; set; }
    
        /// <summary>Gets or sets the GST registered number for the resident.</summary>
        [JsonProperty("gstRegisteredOrganisationNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GstRegisteredOrganisationNumber { get; set; }
    
        /// <summary>Gets or sets the web site for the organisation name.</summary>
        [JsonProperty("homeWebPage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HomeWebPage { get; set; }
    
        /// <summary>Gets or sets the reason code for the residents edit((Only use where different name parts have different change type id).</summary>
        [JsonProperty("reasonCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<int> ReasonCode { get; set; }
    
        /// <summary>Gets or sets the active value from the configurable drop down.</summary>
        [JsonProperty("active", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Active { get; set; }
    
        /// <summary>Gets or sets the address.</summary>
        [JsonProperty("addressId", Required = Required.Always)]
        public int AddressId { get; set; }
    
        /// <summary>Gets or sets the name of the organisation.</summary>
        [JsonProperty("organisationName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OrganisationName { get; set; }
    
        /// <summary>Gets or sets the alternate name (alias) if recorded.</summary>
        [JsonProperty("alternateName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AlternateName { get; set; }
    
        /// <summary>Gets or sets the alternate name (alias) type if recorded.</summary>
        [JsonProperty("alternateNameType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AlternateNameType { get; set; }
    
        /// <summary>Gets or sets the 'care' of a nameId value to be used when serving notices electronically or for reporting purposes.</summary>
        [JsonProperty("careOfNameId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? CareOfNameId { get; set; }
    
        /// <summary>Gets or sets Y/N to indicate whether merging is allowed against this record.</summary>
        [JsonProperty("mergeNotAllowedFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MergeNotAllowedFlag { get; set; }
    
        /// <summary>Gets or sets the name used to describe the privacy group, from system constants.</summary>
        [JsonProperty("privacyGroupName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrivacyGroupName { get; set; }
    
        [JsonProperty("privacyGroupAddress", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrivacyGroupAddress { get; set; }
    
        /// <summary>Gets or sets the local telephone number for the privacy  group, from system constants, for enquiries.</summary>
        [JsonProperty("privacyGroupPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrivacyGroupPhone { get; set; }
    
        /// <summary>Gets or sets the email address for the privacy group, from system constants, to quote in enquiries.</summary>
        [JsonProperty("privacyGroupEmail", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrivacyGroupEmail { get; set; }
    
        [JsonProperty("privacyGroupBirth", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrivacyGroupBirth { get; set; }
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static AddNameData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddNameData>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EditNameData 
    {
        /// <summary>Gets or sets the row version.</summary>
        [JsonProperty("rowVersion", Required = Required.Always)]
        public long RowVersion { get; set; }
    
        /// <summary>Gets or sets the resident's familiar name.</summary>
        [JsonProperty("familiarName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FamiliarName { get; set; }
        
    
        /// <summary>Gets or sets the name's family name.</summary>
        [JsonProperty("familyName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FamilyName { get; set; }
    
        /// <summary>Gets or sets the name's given name, first component.</summary>
        [JsonProperty("givenName1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GivenName1 { get; set; }
    
        /// <summary>Gets or sets the name's given name, second component.</summary>
        [JsonProperty("givenName2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GivenName2 { get; set; }
    
        /// <summary>Gets or sets the name's initails.</summary>
        [JsonProperty("initials", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Initials { get; set; }
    
        /// <summary>Gets or sets the name's personal title.</summary>
        [JsonProperty("title", Required = Required.Always)]
        public string Title { get; set; }
    
        /// <summary>Gets or sets the seniority flag (Y/N).</summary>
        [JsonProperty("seniorityFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SeniorityFlag { get; set; }
    
        /// <summary>Gets or sets the gender of this names.</summary>
        [JsonProperty("gender", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Gender { get; set; }
    
        /// <summary>Gets or sets the marital status of this name.</summary>
        [JsonProperty("maritalStatus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MaritalStatus { get; set; }
    
        /// <summary>Gets or sets the pension title.</summary>
        [JsonProperty("pensionerType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? PensionerType { get; set; }
    
        /// <summary>Gets or sets the pension reference.</summary>
        [JsonProperty("pensionerNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PensionerNumber { get; set; }
    
        /// <summary>Gets or sets the date of birth.</summary>
        [JsonProperty("dateOfBirth", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> DateOfBirth { get; set; }
    
        /// <summary>Gets or sets the date of death.</summary>
        [JsonProperty("dateOfDeath", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> DateOfDeath { get; set; }
    
        /// <summary>Gets or sets the first telephone number at home for the resident.</summary>
        [JsonProperty("homePhone1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HomePhone1 { get; set; }
    
        /// <summary>Gets or sets the second telephone number at home for the resident.</summary>
        [JsonProperty("homePhone2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HomePhone2 { get; set; }
    
        /// <summary>Gets or sets the mobile telephone number for the resident.</summary>
        [JsonProperty("mobilePhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MobilePhone { get; set; }
    
        /// <summary>Gets or sets the telephone number at work for the resident.</summary>
        [JsonProperty("businessPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessPhone { get; set; }
    
        /// <summary>Gets or sets the telephone number on a facsimile machine for the resident.</summary>
        [JsonProperty("faxPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FaxPhone { get; set; }
    
        [JsonProperty("communicationsPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CommunicationsPhone { get; set; }
    
        [JsonProperty("documentExchangeNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentExchangeNumber { get; set; }
    
        /// <summary>Gets or sets the telephone number with country code for sending text messages via mobile phone for the resident.</summary>
        [JsonProperty("businessMobilePhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessMobilePhone { get; set; }
    
        /// <summary>Gets or sets the extension number for the telephone number at work for the resident.</summary>
        [JsonProperty("businessExtension", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessExtension { get; set; }
    
        /// <summary>Gets or sets the email address for the resident.</summary>
        [JsonProperty("emailAddress", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EmailAddress { get; set; }
    
        /// <summary>Gets or sets the non GST registered number for the resident.</summary>
        [JsonProperty("nonGstRegisteredOrganisationNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string  NonGstRegisteredOrganisationNumber { get; set; }
    
        /// <summary>Gets or sets the GST registered number for the resident.</summary>
        [JsonProperty("gstRegisteredOrganisationNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GstRegisteredOrganisationNumber { get; set; }
    
        /// <summary>Gets or sets the web site for the organisation name.</summary>
        [JsonProperty("homeWebPage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HomeWebPage { get; set; }
    
        /// <summary>Gets or sets the reason code for the residents edit((Only use where different name parts have different change type id).</summary>
        [JsonProperty("reasonCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ReasonCode { get; set; }
    
        /// <summary>Gets or sets the active value from the configurable drop down.</summary>
        [JsonProperty("active", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Active { get; set; }
    
        /// <summary>Gets or sets the address.</summary>
        [JsonProperty("addressId", Required = Required.Always)]
        public int AddressId { get; set; }
    
       
        /// <summary>Gets or sets the name of the organisation.</summary>
        [JsonProperty("organisationName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OrganisationName { get; set; }
    
        /// <summary>Gets or sets the alternate name (alias) if recorded.</summary>
        [JsonProperty("alternateName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AlternateName { get; set; }
    
        /// <summary>Gets or sets the alternate name (alias) type if recorded.</summary>
        [JsonProperty("alternateNameType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AlternateNameType { get; set; }
    
        /// <summary>Gets or sets the 'care' of a nameId value to be used when serving notices electronically or for reporting purposes.</summary>
        [JsonProperty("careOfNameId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? CareOfNameId { get; set; }
    
        /// <summary>Gets or sets Y/N to indicate whether merging is allowed against this record.</summary>
        [JsonProperty("mergeNotAllowedFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MergeNotAllowedFlag { get; set; }
    
        /// <summary>Gets or sets the name used to describe the privacy group, from system constants.</summary>
        [JsonProperty("privacyGroupName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrivacyGroupName { get; set; }
    
        [JsonProperty("privacyGroupAddress", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrivacyGroupAddress { get; set; }
    
        /// <summary>Gets or sets the local telephone number for the privacy  group, from system constants, for enquiries.</summary>
        [JsonProperty("privacyGroupPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrivacyGroupPhone { get; set; }
    
        /// <summary>Gets or sets the email address for the privacy group, from system constants, to quote in enquiries.</summary>
        [JsonProperty("privacyGroupEmail", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrivacyGroupEmail { get; set; }
    
        [JsonProperty("privacyGroupBirth", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrivacyGroupBirth { get; set; }
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static EditNameData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditNameData>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseOfNameData 
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public NameData Result { get; set; }
    
        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseOfNameDataStatus? Status { get; set; }
    
        [JsonProperty("errors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    
        [JsonProperty("timestamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
    
        [JsonProperty("requestId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }
    
        [JsonProperty("accessResult", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static ApiResponseOfNameData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseOfNameData>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EditNameRegisterAttributeData 
    {
        [JsonProperty("type", Required = Required.Always)]
        public string Type { get; set; }
    
        [JsonProperty("value", Required = Required.Always)]
        public string Value { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static EditNameRegisterAttributeData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditNameRegisterAttributeData>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AddNameRegisterAttributeData 
    {
        [JsonProperty("type", Required = Required.Always)]
        public string Type { get; set; }
    
        [JsonProperty("value", Required = Required.Always)]
        public string Value { get; set; }
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static AddNameRegisterAttributeData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddNameRegisterAttributeData>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class NRMergeRequest 
    {
        [JsonProperty("narIds", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<int> NarIds { get; set; }
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static NRMergeRequest FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<NRMergeRequest>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfNotificationPreferenceData 
    {
        [JsonProperty("$filter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Filter { get; set; }
    
        [JsonProperty("$orderby", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Orderby { get; set; }
    
        [JsonProperty("$top", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Top { get; set; }
    
        [JsonProperty("$skip", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Skip { get; set; }
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static ODataRequestBaseOfNotificationPreferenceData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfNotificationPreferenceData>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfNotificationPreferenceData 
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<NotificationPreferenceData> Result { get; set; }
    
        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        [JsonProperty("totalCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
    
        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseListOfNotificationPreferenceDataStatus? Status { get; set; }
    
        [JsonProperty("errors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    
        [JsonProperty("timestamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
    
        [JsonProperty("requestId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }
    
        [JsonProperty("accessResult", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static ApiResponseListOfNotificationPreferenceData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfNotificationPreferenceData>(data);
        }
    }
}
