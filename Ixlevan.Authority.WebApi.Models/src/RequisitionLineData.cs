using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixlevan.Authority.WebApi.Models
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class RequisitionLineData 
    {
        [JsonProperty("serialId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SerialId { get; set; }
        [JsonProperty("requisitionType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequisitionType { get; set; }
        [JsonProperty("requisitionId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? RequisitionId { get; set; }
        [JsonProperty("requisitionLine", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? RequisitionLine { get; set; }
        [JsonProperty("displayOrderSequence", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DisplayOrderSequence { get; set; }
        [JsonProperty("statusCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? StatusCode { get; set; }
        [JsonProperty("quotesFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string QuotesFlag { get; set; }
        [JsonProperty("requisitionDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? RequisitionDate { get; set; }
        [JsonProperty("requisitionerId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? RequisitionerId { get; set; }
        [JsonProperty("approvalOfficerId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ApprovalOfficerId { get; set; }
        [JsonProperty("approvalDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ApprovalDate { get; set; }
        [JsonProperty("purchaseOrderId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? PurchaseOrderId { get; set; }
        [JsonProperty("orderLineNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? OrderLineNumber { get; set; }
        [JsonProperty("purchasingOfficerId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? PurchasingOfficerId { get; set; }
        [JsonProperty("purchaseDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? PurchaseDate { get; set; }
        [JsonProperty("productCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ProductCode { get; set; }
        [JsonProperty("picklist", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Picklist { get; set; }
        [JsonProperty("supplierId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SupplierId { get; set; }
        [JsonProperty("categoryCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? CategoryCode { get; set; }
        [JsonProperty("customerNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerNumber { get; set; }
        [JsonProperty("partNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PartNumber { get; set; }
        [JsonProperty("contractId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ContractId { get; set; }
        [JsonProperty("workOrderId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string WorkOrderId { get; set; }
        [JsonProperty("projectId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ProjectId { get; set; }
        [JsonProperty("assetId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AssetId { get; set; }
        [JsonProperty("contactNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ContactNumber { get; set; }
        [JsonProperty("contactName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ContactName { get; set; }
        [JsonProperty("deliveryInstructions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DeliveryInstructions { get; set; }
        [JsonProperty("transportInstructions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TransportInstructions { get; set; }
        [JsonProperty("specialInstructions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SpecialInstructions { get; set; }
        [JsonProperty("printValue", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrintValue { get; set; }
        [JsonProperty("dateRequired", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DateRequired { get; set; }
        [JsonProperty("ledgerAccount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LedgerAccount { get; set; }
        [JsonProperty("destinationModule", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DestinationModule { get; set; }
        [JsonProperty("destinationAccount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DestinationAccount { get; set; }
        [JsonProperty("quantity", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Quantity { get; set; }
        [JsonProperty("unitOfMeasure", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? UnitOfMeasure { get; set; }
        [JsonProperty("unitPrice", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? UnitPrice { get; set; }
        [JsonProperty("discountPercentage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? DiscountPercentage { get; set; }
        [JsonProperty("taxCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TaxCode { get; set; }
        [JsonProperty("value", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Value { get; set; }
        [JsonProperty("quantityOut", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? QuantityOut { get; set; }
        [JsonProperty("keywordSearch", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string KeywordSearch { get; set; }
        [JsonProperty("gstCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? GstCode { get; set; }
        [JsonProperty("gstAmount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? GstAmount { get; set; }
        [JsonProperty("locationId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? LocationId { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static RequisitionLineData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<RequisitionLineData>(data);
        }
    
    }
}
