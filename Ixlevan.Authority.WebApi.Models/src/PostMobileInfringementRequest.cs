namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;

    /// <summary>Alternative JSON body used by mobile infringement API</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class PostMobileInfringementRequest
    {
        /// <summary>The GPS locations of the infringement</summary>
        [Newtonsoft.Json.JsonProperty("gpsLocations", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<GpsLocationRequest> GpsLocations { get; set; }

        /// <summary>Infringement ID</summary>
        [Newtonsoft.Json.JsonProperty("infringementId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InfringementId { get; set; }

        /// <summary>Offence code</summary>
        [Newtonsoft.Json.JsonProperty("offenceCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OffenceCode { get; set; }

        /// <summary>Status of the infringement</summary>
        [Newtonsoft.Json.JsonProperty("infringementStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InfringementStatus { get; set; }

        /// <summary>Date and time of infringement</summary>
        [Newtonsoft.Json.JsonProperty("infringementDateTime", Required = Newtonsoft.Json.Required.Always)]
        public System.DateTime InfringementDateTime { get; set; }

        /// <summary>Date and time of observation beginning</summary>
        [Newtonsoft.Json.JsonProperty("beginDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? BeginDateTime { get; set; }

        /// <summary>Date and time of observation ending</summary>
        [Newtonsoft.Json.JsonProperty("endDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EndDateTime { get; set; }

        /// <summary>Street descriptor id</summary>
        [Newtonsoft.Json.JsonProperty("streetId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StreetId { get; set; }

        /// <summary>Street block descriptor id</summary>
        [Newtonsoft.Json.JsonProperty("streetBlockId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StreetBlockId { get; set; }

        /// <summary>House number</summary>
        [Newtonsoft.Json.JsonProperty("houseNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HouseNumber { get; set; }

        /// <summary>Between street id</summary>
        [Newtonsoft.Json.JsonProperty("betweenStreetId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BetweenStreetId { get; set; }

        /// <summary>Between The street block id</summary>
        [Newtonsoft.Json.JsonProperty("betweenStreetBlockId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BetweenStreetBlockId { get; set; }

        /// <summary>And street id</summary>
        [Newtonsoft.Json.JsonProperty("andStreetId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AndStreetId { get; set; }

        /// <summary>And The street block id</summary>
        [Newtonsoft.Json.JsonProperty("andStreetBlockId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AndStreetBlockId { get; set; }

        /// <summary>Acting officer ID</summary>
        [Newtonsoft.Json.JsonProperty("moduleAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModuleAccount { get; set; }

        /// <summary>Infringement replaced by this infringement</summary>
        [Newtonsoft.Json.JsonProperty("replacesInfringementId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ReplacesInfringementId { get; set; }

        /// <summary>Infringement description</summary>
        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>Offender name 1</summary>
        [Newtonsoft.Json.JsonProperty("offenderName1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OffenderName1 { get; set; }

        /// <summary>Offender name 2</summary>
        [Newtonsoft.Json.JsonProperty("offenderName2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OffenderName2 { get; set; }

        /// <summary>Offender address line 1</summary>
        [Newtonsoft.Json.JsonProperty("offenderAddress1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OffenderAddress1 { get; set; }

        /// <summary>Offender address line 2</summary>
        [Newtonsoft.Json.JsonProperty("offenderAddress2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OffenderAddress2 { get; set; }

        /// <summary>Offender address line 3</summary>
        [Newtonsoft.Json.JsonProperty("offenderAddress3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OffenderAddress3 { get; set; }

        /// <summary>Offender address line 4</summary>
        [Newtonsoft.Json.JsonProperty("offenderAddress4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OffenderAddress4 { get; set; }

        /// <summary>Offender address line 5</summary>
        [Newtonsoft.Json.JsonProperty("offenderAddress5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OffenderAddress5 { get; set; }

        /// <summary>Offender address line 6</summary>
        [Newtonsoft.Json.JsonProperty("offenderAddress6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OffenderAddress6 { get; set; }

        /// <summary>Offender postcode</summary>
        [Newtonsoft.Json.JsonProperty("offenderPostcode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OffenderPostcode { get; set; }

        /// <summary>Indicates whether offender name is to be shown on notification</summary>
        [Newtonsoft.Json.JsonProperty("offenderNameFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OffenderNameFlag { get; set; }

        /// <summary>The custom field data</summary>
        [Newtonsoft.Json.JsonProperty("fields", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<InfringementFieldData> Fields { get; set; }


        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static PostMobileInfringementRequest FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PostMobileInfringementRequest>(data);
        }
    }
}
