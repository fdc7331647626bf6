using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

// Written from its callers (the actions, search view models and AuthorityClient.cs): the Authority Web
// API models that the purchases connector reads and posts (the two status enums that AuthorityClient.cs
// names sit in the API models namespace it imports, the rest beside the clients). JSON names are the camel-case property
// names, as in the models of AuthorityClient.cs.
namespace Ixlevan.Authority.Purchases.AuthorityApi.Models
{
    internal enum ApiResponseStatus { Success, Error }
    internal enum ApiResponseListOfAvailablePurchaseOrderTotalsDataStatus { Success, Error }
}

namespace PriraTor.Connectors.IxlevanAuthority.Library
{
    using Ixlevan.Authority.Purchases.AuthorityApi.Models;

    internal enum ApiResponseListOfCategoryDataStatus { Success, Error }
    internal enum ApiResponseListOfCreditorCategorySiteDataStatus { Success, Error }
    internal enum ApiResponseListOfHeldInvoiceStatusCodeDataStatus { Success, Error }

    internal class ApiResponseListOfCategoryData
    {
        [JsonProperty("result", NullValueHandling = NullValueHandling.Ignore)]
        public List<CategoryData> Result { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseListOfCategoryDataStatus? Status { get; set; }

        [JsonProperty("errors", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Errors { get; set; }
    }

    internal class ApiResponseListOfCreditorCategorySiteData
    {
        [JsonProperty("result", NullValueHandling = NullValueHandling.Ignore)]
        public List<CreditorCategorySiteData> Result { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseListOfCreditorCategorySiteDataStatus? Status { get; set; }

        [JsonProperty("errors", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Errors { get; set; }
    }

    internal class ApiResponseListOfHeldInvoiceStatusCodeData
    {
        [JsonProperty("result", NullValueHandling = NullValueHandling.Ignore)]
        public List<HeldInvoiceStatusCodeData> Result { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseListOfHeldInvoiceStatusCodeDataStatus? Status { get; set; }

        [JsonProperty("errors", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Errors { get; set; }
    }

    internal class ApiResponseOfRecordIdResponse
    {
        [JsonProperty("result", NullValueHandling = NullValueHandling.Ignore)]
        public RecordIdResponse Result { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseStatus? Status { get; set; }

        [JsonProperty("errors", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Errors { get; set; }
    }

    internal class RecordIdResponse
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public long? Id { get; set; }
    }

    internal class CategoryData
    {
        [JsonProperty("creditorId", NullValueHandling = NullValueHandling.Ignore)]
        public int? CreditorId { get; set; }

        [JsonProperty("categoryCode", NullValueHandling = NullValueHandling.Ignore)]
        public int? CategoryCode { get; set; }
    }

    internal class CreditorCategorySiteData
    {
        public string CreditorName { get; set; }
        public int? CreditorId { get; set; }
        public int? CategoryCode { get; set; }
        public int? SiteNumber { get; set; }
        public string SitePayeeName { get; set; }
        public string AbnGstRegistered { get; set; }
        public string AbnNonGstRegistered { get; set; }
        public string BankBsbNumber { get; set; }
        public string BankAccountNumber { get; set; }
        public string PostalAddressLine1 { get; set; }
    }

    internal class AvailablePurchaseOrderData
    {
        public int? CreditorId { get; set; }
        public int? CategoryCode { get; set; }
        public int? OrderId { get; set; }
        public int? OrderLineId { get; set; }
        public string Description { get; set; }
        public double? OutstandingValueGstInclusive { get; set; }
        public double? OutstandingValueGstExclusive { get; set; }
        public double? GstValue { get; set; }
        public string DeliveryDocket { get; set; }
    }

    internal class GstCodeData
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public double? GstRate { get; set; }
    }

    internal class HeldInvoiceStatusCodeData
    {
        public int Code { get; set; }
        public string Description { get; set; }
    }

    internal class InvoiceData
    {
        public int? CreditorId { get; set; }
        public int? CategoryCode { get; set; }
        public int? SiteNumber { get; set; }
        public string InvoiceReference { get; set; }
        public string InvoiceDescription { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public double? InvoiceValue { get; set; }
        public double? GstValue { get; set; }
    }

    internal class RequisitionerData
    {
        public int? RequisitionerId { get; set; }
        public string RequisitionerName { get; set; }
        public string RequisitionerPosition { get; set; }
        public string PositionName { get; set; }
    }

    /// <summary>Read through ObjectPlaceholderReplacer, which resolves placeholders against its properties.</summary>
    internal class AccountsPayableOcrModuleParametersData
    {
        [JsonExtensionData]
        public IDictionary<string, Newtonsoft.Json.Linq.JToken> Values { get; set; }
    }

    internal class HeldInvoiceBatchDataNoOrderPost
    {
        [JsonProperty("creditorId", NullValueHandling = NullValueHandling.Ignore)]
        public int? CreditorId { get; set; }

        [JsonProperty("categoryCode", NullValueHandling = NullValueHandling.Ignore)]
        public int? CategoryCode { get; set; }

        [JsonProperty("paymentSite", NullValueHandling = NullValueHandling.Ignore)]
        public int? PaymentSite { get; set; }

        [JsonProperty("invoiceReference")]
        public string InvoiceReference { get; set; }

        [JsonProperty("invoiceDate", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? InvoiceDate { get; set; }

        [JsonProperty("invoiceValue")]
        public double InvoiceValue { get; set; }

        [JsonProperty("gstValue")]
        public double GstValue { get; set; }

        [JsonProperty("invoiceDescription")]
        public string InvoiceDescription { get; set; }

        [JsonProperty("heldStatusCode", NullValueHandling = NullValueHandling.Ignore)]
        public int? HeldStatusCode { get; set; }

        [JsonProperty("requisitionerId", NullValueHandling = NullValueHandling.Ignore)]
        public int? RequisitionerId { get; set; }

        [JsonProperty("requisitionerPosition", NullValueHandling = NullValueHandling.Ignore)]
        public string RequisitionerPosition { get; set; }
    }

    /// <summary>A file sent as one part of a multipart upload.</summary>
    internal class FileParameter
    {
        public FileParameter(Stream data, string file_name, string content_type = null)
        {
            Data = data;
            FileName = file_name;
            ContentType = content_type;
        }

        public Stream Data { get; }
        public string FileName { get; }
        public string ContentType { get; }
    }
}
