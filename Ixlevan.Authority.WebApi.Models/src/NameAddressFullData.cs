namespace Ixlevan.Authority.WebApi.Models {
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class NameAddressFullData {
        
        [Newtonsoft.Json.JsonPropertyAttribute("familyName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FamilyName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("givenName1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GivenName1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("givenName2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GivenName2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("privacyNameSuppressed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? PrivacyNameSuppressed { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("privacyAddressSuppressed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? PrivacyAddressSuppressed { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("privacyPhoneSuppressed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? PrivacyPhoneSuppressed { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("privacyEmailSuppressed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? PrivacyEmailSuppressed { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("privacyBirthSuppressed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? PrivacyBirthSuppressed { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("age", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Age { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("titleCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TitleCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("organisationName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrganisationName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("genderDescription", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GenderDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("maritalStatusDescription", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaritalStatusDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("pensionerTypeDescription", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PensionerTypeDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("notificationPreferences", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<NotificationPreferenceData> NotificationPreferences { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("contacts", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<NameContactData> Contacts { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("postalAddresses", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<NRPostalAddressData> PostalAddresses { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rateAssessmentLinks", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<NRRateAssessmentLinkData> RateAssessmentLinks { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("memos", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<NRAuthorityMemoData> Memos { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("moduleLinks", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<NRModuleLinkData> ModuleLinks { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("debtorLinks", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<NRDebtorLinkData> DebtorLinks { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("utilityBillingLinks", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<NRUtilityBillingLinkData> UtilityBillingLinks { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("familiarName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FamiliarName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("alphaSortKey", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AlphaSortKey { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("initials", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Initials { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("title", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Title { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("seniorityFlag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SeniorityFlag { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("gender", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Gender { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("maritalStatus", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaritalStatus { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("pensionerType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PensionerType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("pensionerNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PensionerNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("dateOfBirth", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DateOfBirth { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("dateOfDeath", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DateOfDeath { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("houseAddress", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HouseAddress { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("streetRegisterId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StreetRegisterId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("blockNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BlockNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("postcode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Postcode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("formatName1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormatName1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("formatName2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormatName2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("formatAddress1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormatAddress1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("formatAddress2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormatAddress2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("formatAddress3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormatAddress3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("formatAddress4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormatAddress4 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("formatAddress5", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormatAddress5 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("formatAddress6", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormatAddress6 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("addressId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AddressId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("deliveryPointId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryPointId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("barcode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Barcode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("postalAddressFlag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PostalAddressFlag { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("homePhone1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HomePhone1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("homePhone2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HomePhone2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("mobilePhone", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MobilePhone { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("businessPhone", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BusinessPhone { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("faxPhone", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FaxPhone { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("communicationsPhone", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CommunicationsPhone { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("documentExchangeNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentExchangeNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("businessMobilePhone", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BusinessMobilePhone { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("businessExtension", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BusinessExtension { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("emailAddress", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmailAddress { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("notificationPreference", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NotificationPreference { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("nonGSTRegisteredOrganisationNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NonGSTRegisteredOrganisationNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("gstRegisteredOrganisationNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GstRegisteredOrganisationNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("homeWebPage", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HomeWebPage { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("privacyGroupName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrivacyGroupName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("privacyGroupAddress", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrivacyGroupAddress { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("privacyGroupPhone", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrivacyGroupPhone { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("privacyGroupEmail", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrivacyGroupEmail { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("privacyGroupBirth", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrivacyGroupBirth { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("active", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Active { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("creationDatetime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreationDatetime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDatetime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static NameAddressFullData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<NameAddressFullData>(data);
        }
    }
}
