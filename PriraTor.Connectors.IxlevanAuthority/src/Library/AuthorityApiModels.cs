// The Authority Web API models (013, Ixlevan.Authority.WebApi.Models) that the connector's files name
// beside the older models of AuthorityClient.cs, by their own names.
global using ApiResponseListOfCategoryDataStatus = Ixlevan.Authority.WebApi.Models.ApiResponseListOfCategoryDataStatus;
global using ApiResponseListOfCreditorCategorySiteDataStatus = Ixlevan.Authority.WebApi.Models.ApiResponseListOfCreditorCategorySiteDataStatus;
global using ApiResponseListOfHeldInvoiceStatusCodeDataStatus = Ixlevan.Authority.WebApi.Models.ApiResponseListOfHeldInvoiceStatusCodeDataStatus;
global using ApiResponseListOfCategoryData = Ixlevan.Authority.WebApi.Models.ApiResponseListOfCategoryData;
global using ApiResponseOfRecordIdResponse = Ixlevan.Authority.WebApi.Models.ApiResponseOfRecordIdResponse;
global using RecordIdResponse = Ixlevan.Authority.WebApi.Models.RecordIdResponse;
global using CategoryData = Ixlevan.Authority.WebApi.Models.CategoryData;
global using CreditorCategorySiteData = Ixlevan.Authority.WebApi.Models.CreditorCategorySiteData;
global using AvailablePurchaseOrderData = Ixlevan.Authority.WebApi.Models.AvailablePurchaseOrderData;
global using AccountsPayableOcrModuleParametersData = Ixlevan.Authority.WebApi.Models.AccountsPayableOcrModuleParametersData;
global using HeldInvoiceBatchDataNoOrderPost = Ixlevan.Authority.WebApi.Models.HeldInvoiceBatchDataNoOrderPost;
global using FileParameter = Ixlevan.Authority.WebApi.Models.FileParameter;

// Written from AuthorityClient.cs, which imports this namespace: the status values of its responses.
namespace Ixlevan.Authority.Purchases.AuthorityApi.Models
{
    internal enum ApiResponseStatus { Success, Error }
    internal enum ApiResponseListOfAvailablePurchaseOrderTotalsDataStatus { Success, Error }
}
