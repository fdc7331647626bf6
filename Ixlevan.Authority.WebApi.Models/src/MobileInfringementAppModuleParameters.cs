namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;

    /// <summary>Text contained in GET module parameters response </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class MobileInfringementAppModuleParameters
    {
        /// <summary>Number of milli seconds after authentication before time out</summary>
        [Newtonsoft.Json.JsonProperty("authenticationTimeout", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AuthenticationTimeout { get; set; }

        /// <summary>How often in seconds the notification server will ping app</summary>
        [Newtonsoft.Json.JsonProperty("notificationServerTimer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NotificationServerTimer { get; set; }

        /// <summary>Email Address for store and forward API admin</summary>
        [Newtonsoft.Json.JsonProperty("apiAdminEmailAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApiAdminEmailAddress { get; set; }

        /// <summary>No more than this number of attachments to include in infringement</summary>
        [Newtonsoft.Json.JsonProperty("maxAttachmentsPerInfringement", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MaxAttachmentsPerInfringement { get; set; }

        /// <summary>Max size of all attachments in MB to include in infringement</summary>
        [Newtonsoft.Json.JsonProperty("maxAttachmentsSizeMB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MaxAttachmentsSizeMB { get; set; }

        /// <summary>Indicates whether mobile printing is enabled on the device</summary>
        [Newtonsoft.Json.JsonProperty("mobilePrinterEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MobilePrinterEnabled { get; set; }

        /// <summary>Code value of infringement status set to not printed</summary>
        [Newtonsoft.Json.JsonProperty("notPrintedStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NotPrintedStatus { get; set; }

        /// <summary>Display name of officer</summary>
        [Newtonsoft.Json.JsonProperty("officerName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OfficerName { get; set; }

        /// <summary>Unique ID reference for officer</summary>
        [Newtonsoft.Json.JsonProperty("officerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OfficerId { get; set; }

        /// <summary>Used to store user application key/value paired strings</summary>
        [Newtonsoft.Json.JsonProperty("userData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ApiModuleUserStoreParm> UserData { get; set; }

        /// <summary>How to handle reprinting of an infringement, 1 is none, 2 is any, 3 is own</summary>
        [Newtonsoft.Json.JsonProperty("reprintMode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ReprintMode { get; set; }

        /// <summary>Indicates whether an attachment is required on each offence in an infringement that has a mobile required shortcut</summary>
        [Newtonsoft.Json.JsonProperty("attachmentRequiredMode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AttachmentRequiredMode { get; set; }


        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static MobileInfringementAppModuleParameters FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileInfringementAppModuleParameters>(data);
        }
    }
}
