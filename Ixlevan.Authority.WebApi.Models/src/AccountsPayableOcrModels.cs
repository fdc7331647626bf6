// Written from the Authority Purchases connector's calls (012: its actions, search windows and upload):
// the Accounts Payable OCR models that IAccountsPayableOcrClient names and no file holds.
// The OCR module's parameters are named nowhere; they take the Accounts Payable module's parameters.
namespace Ixlevan.Authority.WebApi.Models
{
    public partial class ApiResponseListOfCreditorCategorySiteData
    {
        /// <summary>
        /// Filled from the "result" array. If the response leaves the field out or sends null,
        /// NullValueHandling.Ignore skips it, so the property stays null rather than becoming an
        /// empty list, and readers need a null check before iterating.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<CreditorCategorySiteData> Result { get; set; }

        /// <summary>
        /// Nullable, so a response without "resultCount" reads as null instead of 0. Nothing in
        /// these classes compares it with the number of items actually in Result.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        /// <summary>
        /// StringEnumConverter reads and writes the status as the enum member's name rather than
        /// its underlying integer. A status string that matches no member of
        /// ApiResponseListOfCreditorCategorySiteDataStatus makes deserialisation throw.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfCreditorCategorySiteDataStatus? Status { get; set; }

        /// <summary>
        /// Left null when the response has no "errors" field. An absent list and an empty one
        /// therefore stay distinguishable after reading.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    }

    public partial class ApiResponseListOfAvailablePurchaseOrderData
    {
        /// <summary>
        /// Same envelope shape as the creditor-site response. It holds null when "result" is
        /// missing or null; otherwise it holds one AvailablePurchaseOrderData per array element, in
        /// array order.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<AvailablePurchaseOrderData> Result { get; set; }

        /// <summary>
        /// Null when absent. A transmitted 0 stays 0, so "no count sent" and "zero results" can be
        /// told apart.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        /// <summary>
        /// Each envelope has its own status enum. The names accepted here are those of
        /// ApiResponseListOfAvailablePurchaseOrderDataStatus, and changing another envelope's enum
        /// does not affect this one.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfAvailablePurchaseOrderDataStatus? Status { get; set; }

        [Newtonsoft.Json.JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    }

    public partial class ApiResponseListOfInvoiceData
    {
        /// <summary>
        /// Each element maps onto InvoiceData by the JSON property names declared there. Fields the
        /// server sends but InvoiceData does not declare are dropped when reading.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<InvoiceData> Result { get; set; }

        [Newtonsoft.Json.JsonProperty("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        /// <summary>
        /// Read by name through StringEnumConverter, like the other envelopes' status fields, so
        /// renaming a member of ApiResponseListOfInvoiceDataStatus changes which JSON strings are
        /// accepted.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfInvoiceDataStatus? Status { get; set; }

        [Newtonsoft.Json.JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    }

    public partial class ApiResponseListOfRequisitionerData
    {
        /// <summary>
        /// Null when "result" is absent. Otherwise each array element becomes one
        /// RequisitionerData.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<RequisitionerData> Result { get; set; }

        [Newtonsoft.Json.JsonProperty("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfRequisitionerDataStatus? Status { get; set; }

        [Newtonsoft.Json.JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    }

    public partial class ApiResponseOfAccountsPayableOcrModuleParametersData
    {
        /// <summary>
        /// A single object instead of a list, which is why this envelope has no resultCount. The
        /// JSON maps onto the members that AccountsPayableOcrModuleParametersData inherits, because
        /// that class declares none of its own.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AccountsPayableOcrModuleParametersData Result { get; set; }

        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseOfAccountsPayableOcrModuleParametersDataStatus? Status { get; set; }

        /// <summary>
        /// Null unless the response includes "errors". Because NullValueHandling.Ignore also
        /// applies when writing, a null list is left out of serialised output rather than written
        /// as null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    }

    public partial class ApiResponseOfRecordIdResponse
    {
        /// <summary>
        /// A single RecordIdResponse. It stays null when "result" is missing, so reading Result.Id
        /// needs a check on Result first.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public RecordIdResponse Result { get; set; }

        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseOfRecordIdResponseStatus? Status { get; set; }

        [Newtonsoft.Json.JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
    }

    public partial class RecordIdResponse
    {
        /// <summary>
        /// Uses long rather than int, so an id above 2,147,483,647 still fits. Null when "id" is
        /// absent or null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? Id { get; set; }
    }

    public partial class CreditorCategorySiteData
    {
        /// <summary>
        /// All members of this class are nullable or reference types. Any field the response omits
        /// reads as null, never as 0 or an empty string.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("creditorName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CreditorName { get; set; }

        [Newtonsoft.Json.JsonProperty("creditorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CreditorId { get; set; }

        [Newtonsoft.Json.JsonProperty("categoryCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CategoryCode { get; set; }

        [Newtonsoft.Json.JsonProperty("siteNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SiteNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("sitePayeeName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SitePayeeName { get; set; }

        /// <summary>
        /// Two separate ABN strings. Nothing in this class says which one is filled for a given
        /// creditor, or that only one is.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("abnGstRegistered", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AbnGstRegistered { get; set; }

        [Newtonsoft.Json.JsonProperty("abnNonGstRegistered", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AbnNonGstRegistered { get; set; }

        /// <summary>
        /// Kept as a string, so leading zeros survive. For example, "062000" read into an int would
        /// become 62000.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bankBsbNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankBsbNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("bankAccountNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankAccountNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("postalAddressLine1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PostalAddressLine1 { get; set; }
    }

    public partial class AvailablePurchaseOrderData
    {
        /// <summary>
        /// Together with CategoryCode, this keys the order line to a creditor in the same way as
        /// CreditorCategorySiteData, but nothing here links the two objects.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("creditorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CreditorId { get; set; }

        [Newtonsoft.Json.JsonProperty("categoryCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CategoryCode { get; set; }

        [Newtonsoft.Json.JsonProperty("orderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OrderId { get; set; }

        /// <summary>
        /// A separate nullable id next to OrderId, so one order can appear in several elements that
        /// differ only by line.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderLineId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OrderLineId { get; set; }

        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>
        /// The inclusive, exclusive and GST values are read independently, and no check ties them
        /// together. A response with 110, 100 and 10 is consistent, but 110, 100 and 5 deserialises
        /// just as well. All three are binary doubles, so amounts such as 0.1 are not held exactly.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("outstandingValueGstInclusive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OutstandingValueGstInclusive { get; set; }

        [Newtonsoft.Json.JsonProperty("outstandingValueGstExclusive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OutstandingValueGstExclusive { get; set; }

        [Newtonsoft.Json.JsonProperty("gstValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? GstValue { get; set; }

        /// <summary>
        /// A plain string that stays null when the docket is not sent.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("deliveryDocket", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryDocket { get; set; }
    }

    public partial class InvoiceData
    {
        /// <summary>
        /// Creditor, category and site together identify the payee site, using the same three
        /// fields as CreditorCategorySiteData.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("creditorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CreditorId { get; set; }

        [Newtonsoft.Json.JsonProperty("categoryCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CategoryCode { get; set; }

        [Newtonsoft.Json.JsonProperty("siteNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SiteNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("invoiceReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InvoiceReference { get; set; }

        [Newtonsoft.Json.JsonProperty("invoiceDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InvoiceDescription { get; set; }

        /// <summary>
        /// Nullable, so an invoice without a date reads as null rather than DateTime.MinValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("invoiceDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// Read separately from GstValue. Neither value is derived from the other in this class.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("invoiceValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? InvoiceValue { get; set; }

        [Newtonsoft.Json.JsonProperty("gstValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? GstValue { get; set; }
    }

    public partial class RequisitionerData
    {
        /// <summary>
        /// Nullable id paired with a separate position string. The two are not tied together by
        /// this class.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("requisitionerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RequisitionerId { get; set; }

        [Newtonsoft.Json.JsonProperty("requisitionerName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequisitionerName { get; set; }

        [Newtonsoft.Json.JsonProperty("requisitionerPosition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequisitionerPosition { get; set; }

        /// <summary>
        /// A second position-related string beside RequisitionerPosition. Each is filled only from
        /// its own JSON name.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("positionName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PositionName { get; set; }
    }

    public partial class HeldInvoiceBatchDataNoOrderPost
    {
        /// <summary>
        /// When this object is serialised, NullValueHandling.Ignore leaves every null member out of
        /// the JSON instead of writing null. An unset CreditorId therefore produces no "creditorId"
        /// key at all.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("creditorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CreditorId { get; set; }

        [Newtonsoft.Json.JsonProperty("categoryCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CategoryCode { get; set; }

        /// <summary>
        /// Sent under "paymentSite", unlike the "siteNumber" name used in the read models. Copying
        /// a site across needs an explicit assignment between the differently named properties.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("paymentSite", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PaymentSite { get; set; }

        [Newtonsoft.Json.JsonProperty("invoiceReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InvoiceReference { get; set; }

        /// <summary>
        /// A null date is omitted from the output. A set date is written by Newtonsoft.Json's date
        /// handling, which defaults to ISO 8601 text.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("invoiceDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// Non-nullable, so it is never null and is always written. If it is never set, the JSON
        /// carries 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("invoiceValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double InvoiceValue { get; set; }

        /// <summary>
        /// Also non-nullable, so it is always sent. An unset GST value goes out as 0 rather than
        /// being omitted, unlike the nullable members around it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("gstValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double GstValue { get; set; }

        [Newtonsoft.Json.JsonProperty("invoiceDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InvoiceDescription { get; set; }

        /// <summary>
        /// Omitted from the output when null, so the receiving side sees no held-status key rather
        /// than a null or 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("heldStatusCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HeldStatusCode { get; set; }

        /// <summary>
        /// RequisitionerId and RequisitionerPosition are independent nullables. Either may be sent
        /// without the other.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("requisitionerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RequisitionerId { get; set; }

        [Newtonsoft.Json.JsonProperty("requisitionerPosition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequisitionerPosition { get; set; }
    }

    public partial class AccountsPayableOcrModuleParametersData : AccountsPayableModuleParametersData
    {
    }

    /// <summary>A file sent as one part of a multipart request.</summary>
    public partial class FileParameter
    {
        /// <summary>
        /// The constructor does not check its arguments. A null stream or name is stored as given.
        /// </summary>
        public FileParameter(System.IO.Stream data, string fileName)
        {
            // Stores the caller's stream reference, not a copy. Reading from Data moves that same
            // stream's position, and the class never disposes it, so the caller keeps ownership.
            Data = data;
            // The name is stored as passed, with no validation or change.
            FileName = fileName;
        }

        /// <summary>
        /// The private setter means only the constructor assigns it, so the stream cannot be
        /// swapped after construction.
        /// </summary>
        public System.IO.Stream Data { get; private set; }

        /// <summary>
        /// Fixed at construction, like Data.
        /// </summary>
        public string FileName { get; private set; }
    }
}
