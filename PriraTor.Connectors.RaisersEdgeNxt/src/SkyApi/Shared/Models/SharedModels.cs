// Wire models shared by the SKY API clients (constituent, fundraising and gift), written from the members
// this connector calls. Property names follow the service's snake_case JSON.
namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// One page of a list reply: Count is the total across all pages, Value holds this page's items.
    /// </summary>
    public class ApiCollection<T>
    {
        [JsonProperty(PropertyName = "count")]
        public int? Count { get; set; }

        [JsonProperty(PropertyName = "value")]
        public IList<T> Value { get; set; }
    }

    /// <summary> The reply to a create request: the new record's id. </summary>
    public class PostResponse
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }

    /// <summary> An amount of money. </summary>
    public class Currency
    {
        public Currency()
        {
        }

        public Currency(double value)
        {
            Value = value;
        }

        [JsonProperty(PropertyName = "value")]
        public double? Value { get; set; }
    }

    /// <summary> One entry of an error reply (the service wraps them in an array). </summary>
    public class Error
    {
        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }

        [JsonProperty(PropertyName = "error_code")]
        public int? ErrorCode { get; set; }
    }

    /// <summary> A physical (uploaded file) or link attachment on a record. </summary>
    public class Attachment
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "parent_id")]
        public string ParentId { get; set; }

        /// <summary> "Physical" or "Link". </summary>
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }

        [JsonProperty(PropertyName = "file_id")]
        public string FileId { get; set; }

        [JsonProperty(PropertyName = "file_name")]
        public string FileName { get; set; }

        [JsonProperty(PropertyName = "file_size")]
        public long? FileSize { get; set; }

        [JsonProperty(PropertyName = "tags")]
        public IList<string> Tags { get; set; }
    }

    /// <summary> The request for a new document entry, made before its bytes are uploaded. </summary>
    public class NewDocumentInfo
    {
        [JsonProperty(PropertyName = "file_name")]
        public string FileName { get; set; }

        [JsonProperty(PropertyName = "upload_thumbnail")]
        public bool UploadThumbnail { get; set; }
    }

    /// <summary> The reply to a new document entry: its file id and where to send the bytes. </summary>
    public class FileDefinition
    {
        [JsonProperty(PropertyName = "file_id")]
        public string FileId { get; set; }

        [JsonProperty(PropertyName = "file_upload_request")]
        public RequestMetaData FileUploadRequest { get; set; }
    }

    /// <summary> How to send a file's bytes: method, address and the headers to add. </summary>
    public class RequestMetaData
    {
        [JsonProperty(PropertyName = "method")]
        public string Method { get; set; }

        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }

        [JsonProperty(PropertyName = "headers")]
        public IList<RequestHeader> Headers { get; set; }
    }

    public class RequestHeader
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }
    }

    /// <summary> A date whose day or month may be unknown. </summary>
    public class FuzzyDate
    {
        [JsonProperty(PropertyName = "y")]
        public int? Y { get; set; }

        [JsonProperty(PropertyName = "m")]
        public int? M { get; set; }

        [JsonProperty(PropertyName = "d")]
        public int? D { get; set; }
    }

}
