using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
    [GeneratedCode("NJsonSchema", "9.13.11.0 (Newtonsoft.Json v11.0.0.0)")]
    class Item
    {
        [JsonProperty("CLIENT_ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ClientId { get; set; }

        [JsonProperty("DOCNAME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentName { get; set; }

        [JsonProperty("LAST_EDIT_DATE", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LastEditDate { get; set; }

        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("size", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Size { get; set; }

        [JsonProperty("lib", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Library { get; set; }

        [JsonProperty("AUTHOR", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Author { get; set; }

        [JsonProperty("version", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Version { get; set; }

        [JsonProperty("AUTHOR_ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AuthorId { get; set; }

        [JsonProperty("folderid", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? FolderId { get; set; }

        [JsonProperty("checkout", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.Dictionary<string, string> Checkout { get; set; }

        [JsonProperty("TYPIST", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Typist { get; set; }

        [JsonProperty("STATUS", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("docext", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentExtension { get; set; }

        [JsonProperty("typistname", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypistName { get; set; }

        [JsonProperty("folder", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Folder { get; set; }

        [JsonProperty("desc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        [JsonProperty("DOCNUM", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DocumentNumber { get; set; }

        [JsonProperty("rights", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Rights { get; set; }

        [JsonProperty("url", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Url { get; set; }

        [JsonProperty("type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        [JsonProperty("created", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Created { get; set; }

        [JsonProperty("APP_ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ApplicationId { get; set; }

        [JsonProperty("TYPIST_ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypistId { get; set; }

        [JsonProperty("AUTHOR_FULL_NAME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AuthorFullName { get; set; }

        [JsonProperty("SYSTEM_ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SystemId { get; set; }

        [JsonProperty("activity", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Activity { get; set; }

        [JsonProperty("MATTER_ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MatterId { get; set; }

        [JsonProperty("department_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DepartmentId { get; set; }

        [JsonExtensionData(ReadData = true)]
        public Dictionary<string, object> AdditionalProperties { get; set; }
    }
}
