/*
 * Holds the checkout details the API returns for a document, mapped field by field from snake_case
 * JSON keys. Every member is optional and nullable, so a key missing from the response leaves its
 * property null instead of raising an error. Null properties are left out when the object is
 * serialized again.
 */
using System;
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class CheckoutResponse
    {
        [JsonProperty("alias", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Alias { get; set; }

        [JsonProperty("app_name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AppName { get; set; }

        [JsonProperty("author", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Author { get; set; }

        [JsonProperty("checkout_comment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CheckoutComment { get; set; }

        /// <summary>
        /// Parsed by Json.NET's date handling; null means the key was absent or null, not any
        /// particular date.
        /// </summary>
        [JsonProperty("checkout_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? CheckoutDate { get; set; }

        [JsonProperty("checkout_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CheckoutDescription { get; set; }

        [JsonProperty("checkout_due_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? CheckoutDueDate { get; set; }

        [JsonProperty("checkout_location", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CheckoutLocation { get; set; }

        [JsonProperty("checkout_path", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CheckoutPath { get; set; }

        /// <summary>
        /// Nullable, so an absent flag stays null and can be told apart from an explicit false.
        /// </summary>
        [JsonProperty("checkout_portable", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? CheckoutPortable { get; set; }

        [JsonProperty("database", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Database { get; set; }

        /// <summary>
        /// DocumentNumber and Version are int? rather than int, so a missing value reads as null
        /// rather than 0.
        /// </summary>
        [JsonProperty("document_number", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DocumentNumber { get; set; }

        [JsonProperty("in_use_by", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string InUseBy { get; set; }

        [JsonProperty("in_use_by_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string InUseByDescription { get; set; }

        [JsonProperty("version", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Version { get; set; }
    }
}
