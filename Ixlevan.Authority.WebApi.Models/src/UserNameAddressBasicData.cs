using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.ComponentModel.DataAnnotations;


namespace Ixlevan.Authority.WebApi.Models
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class UserNameAddressBasicData 
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        [JsonProperty("familiarName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FamiliarName { get; set; }
    
        [JsonProperty("alphaSortKey", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AlphaSortKey { get; set; }
    
        [JsonProperty("familyName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FamilyName { get; set; }
    
        [JsonProperty("givenName1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GivenName1 { get; set; }
    
        [JsonProperty("givenName2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GivenName2 { get; set; }
    
        [JsonProperty("initials", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Initials { get; set; }
    
        [JsonProperty("title", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Title { get; set; }
    
        [JsonProperty("seniorityFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SeniorityFlag { get; set; }
    
        [JsonProperty("gender", Required = Required.Default , NullValueHandling = NullValueHandling.Ignore)]
        
        public string Gender { get; set; }
    
        [JsonProperty("genderDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GenderDescription { get; set; }
   
        [JsonProperty("maritalStatus", Required = Required.Default , NullValueHandling = NullValueHandling.Ignore)]

        public string MaritalStatus { get; set; }
    
        [JsonProperty("maritalStatusDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MaritalStatusDescription { get; set; }
    
        [JsonProperty("pensionerType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? PensionerType { get; set; }
    
        [JsonProperty("pensionerTypeDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PensionerTypeDescription { get; set; }
    
        [JsonProperty("pensionerNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PensionerNumber { get; set; }
    
        [JsonProperty("dateOfBirth", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? DateOfBirth { get; set; }
    
        [JsonProperty("dateOfDeath", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? DateOfDeath { get; set; }
    
        [JsonProperty("houseAddress", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HouseAddress { get; set; }
    
        [JsonProperty("streetRegisterId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? StreetRegisterId { get; set; }
    
        [JsonProperty("blockNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BlockNumber { get; set; }
    
        [JsonProperty("postcode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Postcode { get; set; }
    
        [JsonProperty("formatName1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FormatName1 { get; set; }
    
        [JsonProperty("formatName2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FormatName2 { get; set; }
    
        [JsonProperty("formatAddress1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FormatAddress1 { get; set; }
    
        [JsonProperty("formatAddress2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FormatAddress2 { get; set; }
    
        [JsonProperty("formatAddress3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FormatAddress3 { get; set; }
    
        [JsonProperty("formatAddress4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FormatAddress4 { get; set; }
    
        [JsonProperty("formatAddress5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FormatAddress5 { get; set; }
    
        [JsonProperty("formatAddress6", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FormatAddress6 { get; set; }
    
        [JsonProperty("addressId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AddressId { get; set; }
    
        [JsonProperty("deliveryPointId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DeliveryPointId { get; set; }
    
        [JsonProperty("barcode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Barcode { get; set; }
    
        [JsonProperty("postalAddressFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PostalAddressFlag { get; set; }
    
        [JsonProperty("homePhone1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HomePhone1 { get; set; }
    
        [JsonProperty("homePhone2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HomePhone2 { get; set; }
    
        [JsonProperty("mobilePhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MobilePhone { get; set; }
    
        [JsonProperty("businessPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessPhone { get; set; }
    
        [JsonProperty("faxPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FaxPhone { get; set; }
    
        [JsonProperty("communicationsPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CommunicationsPhone { get; set; }
    
        [JsonProperty("documentExchangeNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentExchangeNumber { get; set; }
    
        [JsonProperty("businessMobilePhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessMobilePhone { get; set; }
    
        [JsonProperty("businessExtension", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessExtension { get; set; }
    
        [JsonProperty("emailAddress", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EmailAddress { get; set; }
    
        [JsonProperty("notificationPreference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? NotificationPreference { get; set; }
    
        [JsonProperty("nonGSTRegisteredOrganisationNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NonGSTRegisteredOrganisationNumber { get; set; }
    
        [JsonProperty("gstRegisteredOrganisationNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GstRegisteredOrganisationNumber { get; set; }
    
        [JsonProperty("homeWebPage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HomeWebPage { get; set; }
    
        [JsonProperty("privacyGroupName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrivacyGroupName { get; set; }
    
        [JsonProperty("privacyGroupAddress", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrivacyGroupAddress { get; set; }
    
        [JsonProperty("privacyGroupPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrivacyGroupPhone { get; set; }
    
        [JsonProperty("privacyGroupEmail", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrivacyGroupEmail { get; set; }
    
        [JsonProperty("privacyGroupBirth", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrivacyGroupBirth { get; set; }
    
        [JsonProperty("active", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Active { get; set; }
    
        [JsonProperty("creationDatetime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreationDatetime { get; set; }
    
        [JsonProperty("modifiedDatetime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
    
        [JsonProperty("modifiedOperatorId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
    
        [JsonProperty("memos", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<NRAuthorityMemoData> Memos { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static UserNameAddressBasicData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<UserNameAddressBasicData>(data);
        }
    }
}
