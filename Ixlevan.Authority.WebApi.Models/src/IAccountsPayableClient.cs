using System.Threading.Tasks;

namespace Ixlevan.Authority.WebApi.Models
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IAccountsPayableClient
    {
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAccountStatusCodeData> GetAccountStatusCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfCalendarData> GetCalendarAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfCategoryDetailData> GetCategoriesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfCreditorData> GetCreditorsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfCategoryData> GetCategories2Async(int creditorId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPaymentSiteData> GetPaymentSitesAsync(int creditorId, int categoryId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfGstCodeData> GetGstCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> PostHeldInvoiceAsync(HeldInvoiceBatchDataPost heldInvoice, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfInvoiceBatchDetail> GetHeldInvoiceBatchDetailAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfInvoiceBatchHeader> GetHeldInvoiceBatchHeaderAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfHeldInvoiceStatusCodeData> GetHeldInvoiceStatusTypeCodesAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAccountsPayableModuleParametersData> GetModuleParametersAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPaymentPreviewData> GetPaymentPreviewAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPaymentTermCodeData> GetPaymentTermCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPaymentTypeCodeData> GetPaymentTypeCodesAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfStandardDescriptionCodeData> GetStandardDescriptionCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfTermDueDateData> GetTermDueDatesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfTransactionData> GetTransactionsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfVoucherData> GetVouchersAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfWarrantData> GetWarrantDetailsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfWithholdingTaxCodeData> GetWithHoldingTaxCodesAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfWorkVoucherData> GetWorkVouchersAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    }
}
