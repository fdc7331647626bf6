using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixlevan.Authority.WebApi.Models
{
    #pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
    #pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
    #pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
    #pragma warning disable 1573 // Disable "CS1573 Parameter '...' has no matching param tag in the XML comment for ...
    #pragma warning disable 1591 // Disable "CS1591 Missing XML comment for publicly visible type or member ..."
    #pragma warning disable 8073 // Disable "CS8073 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
    #pragma warning disable 3016 // Disable "CS3016 Arrays as attribute arguments is not CLS-compliant"
    #pragma warning disable 8603 // Disable "CS8603 Possible null reference return"

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IAuthorityClient
    {
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> GetAboutAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAuthorityLinkData> GetAuthorityLinksAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfRecordIdResponse> CreateAuthorityLinksAsync(AuthorityLinkRequest request, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfModuleLinkTypeData> GetAuthorityLinkTypesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfChecklistHeaderDefinitionData> GetChecklistDefinitionsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfCheckListHeaderData> GetChecklistAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfEntityImageData> GetEntityImagesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateEntityImageAsync(AddEntityImageData request, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateEntityImageAsync(int id, EditEntityImageData request, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteEntityImageAsync(int id, long rowVersion, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> SendFeedbackAsync(FeedbackRequest requestDto, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAuthorityModuleParametersResponse> GetGlobalAuthorityModuleParametersAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfTokenResponse> IdentityLoginAsync(LoginRequest loginRequestDto, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMobileMasterData> GetMobileMasterDataAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfNameTypeData> GetNameTypesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateNameTypeAsync(AddNameTypeData request, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateNameTypeAsync(int id, EditNameTypeData request, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteNameTypeAsync(int id, long rowVersion, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfOperatingCapitalCodeData> GetOperatingCapitalCodesAsync(System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAuthorizationResultData> CheckMetadataPermissionsAsync(string metadataName, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPortfolioTypeData> GetPortfolioTypesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreatePortfolioTypeAsync(AddPortfolioTypeData request, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdatePortfolioTypeAsync(int id, EditPortfolioTypeData request, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeletePortfolioTypeAsync(int id, long rowVersion, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPositionCategoryData> GetPositionCategoryAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPositionClassificationData> GetPositionClassificationAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPositionGroupData> GetPositionGroupAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPositionData> GetPositionsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfPrinterPreferenceData> GetPrinterPreferencesAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPriorityCodeData> GetPriorityCodesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreatePriorityCodeAsync(AddPriorityCodeData request, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdatePriorityCodeAsync(int id, EditPriorityCodeData request, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeletePriorityCodeAsync(int id, long rowVersion, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAboutComponentData> GetAuthorityProductVersionAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProgramTypeData> GetProgramTypesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateProgramTypeAsync(AddProgramTypeData request, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateProgramTypeAsync(int id, EditProgramTypeData request, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteProgramTypeAsync(int id, long rowVersion, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> GetQrCodeAsync(QrType? qrType = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> ResetCacheAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfResponsibleOfficerData> GetResponsibleOfficersAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfRoleDefinitionBasicData> RoleAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfStatusCodeData> GetStatusCodesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateStatusCodeAsync(AddStatusCodeData request, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateStatusCodeAsync(int id, EditStatusCodeData request, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteStatusCodeAsync(int id, long rowVersion, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfTaskData> GetTasksAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAboutData> GetVersionAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfWorkflowActionDefinitionData> GetWorkflowActionsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfWorkflowHeaderDefinitionData> GetWorkflowDefinitionsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfWorkflowData> GetWorkflowsAsync(string workflowType, string moduleReference = null, string formattedAccount = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfWorkflowItemDefinitionData> GetWorkflowTaskDefinitionsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfWorkflowHeaderDefinitionBaseData> GetWorkflowTypesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfOperationTypeData> GetOperationTypesAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfOperationTypeData> GetOperationTypesByCodeAsync(string code, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IAuthorityInternalClient
    {
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAnimalData> GetAnimalsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfApiModuleUserStoreData> GetApiModuleUserDataAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> DeleteApiModuleUserStoreAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfApplicationPropertyData> GetApplicationPropertyAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAttachmentMetadataResponse> GetAttachmentMetadataAsync(System.Collections.Generic.IEnumerable<string> formattedAccounts = null, string moduleReference = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> AttachmentUploadAsync(string moduleReference, string formattedAccount, FileParameter fileUpload, string externalDocumentType, string filename, string description = null, System.Nullable<bool> onHold = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfGpsParentData> GetCalculateGpsAsync(string moduleReference, string formattedAccount, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfContactMethodData> GetContactMethodsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ContractsCodeData> GetContractsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfContractWorkOrderFinancialData> GetWorkOrderFinancialsForContractAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfReportTemplateData> GetDDReportTemplatesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfDocumentCategoryGroupData> DocumentCategoriesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfDocumentCategoryRolesData> DocumentCategoryRolesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfDocumentNoteData> GetDocumentNoteDataAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateExternalDocumentRequestAsync(ExternalDocumentParameterRequest externalDocumentParameter, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> DeleteExternalDocumentRequestAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfGpsParentData> GetGpsLocationsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteGpsLocationsAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfGstCategoryData> GetGstCategoriesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfGstReferenceData> GetGstCodesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfGstEntityData> GetGstEntityAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfHierarchyData> HierarchyAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<HierarchyNodeData> GetHierarcyNodesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfInfringementDescriptionLineData> GetInfringementDescriptionLinesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> GetClientIPAddressAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfLegalParagraphData> GetLegalParagraphsAsync(int infringementType, int offenceCode, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAuthorityMemoLineData> GetMemoLineAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfMessageLineData> GetMessageLinesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfStaticTypeData> GetNoteTypesAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPropertyLinksData> GetPropertyLinksAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfRecordIdResponse> CreatePropertyLinksAsync(PropertyLinksRequest request, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAuthorityRelationshipTypeData> GetRelationshipTypesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> DeleteStopTheClockAuditAsync(StopTheClockAuditRequest stopTheClockAuditRequest, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> DeleteStopTheClockTimesAsync(StopTheClockTimeRequest request, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfTaskNoteData> GetTaskNotesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfTasksCompletionResponseData> CreateTasksCompletionRequestAsync(System.Collections.Generic.IEnumerable<CompleteTaskDetailRequest> request, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfOpenTasksResponseData> CreateTasksOpenRequestAsync(TasksOpenRequest tasks, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfTaskTypeCategoryCodeData> GetTaskTypeCategoryCodesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAuthorityTaskTypeData> GetTaskTypesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfTemplateSignatureData> GetTemplateSignaturesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfMessageResponse> CreateTemplateSignaturesAsync(int taskId, string signatureAttachmentType, FileParameter picture, System.DateTime signatureDate, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> DeleteTemplateSignatureAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfContractTenderData> GettendersAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMobileMasterData> TestJsonAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfTransactionReferenceData> GetTransactionReferencesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAuthorityTransactionData> GetTransactionsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfUserDefinedData> GetUserDefinedDataAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAuthorityUserDefinedFieldsData> GetUserDefinedFieldsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAuthorityUserDefinedLookupsData> GetUserDefinedLookupsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfOpenWorkflowResponseData> CreateWorkflowOpenRequestAsync(WorkflowOpenRequestData workflow, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IBudgetClient
    {
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfBudgetSettingsData> GetSettingsAsync(int processingYear, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IByLawsClient
    {
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfByLawCodeData> GetByLawCodesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfByLawCodeValueData> GetByLawCodeValuesAsync(int id, string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfByLawReferenceData> GetByLawReferencesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface ICemeteryManagementClient
    {
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfBurialData> GetBurialsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfCMModuleParametersData> GetModuleParametersAsync(System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IContractClient
    {
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfContractReferenceCodeData> GetContractCategoriesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfContractorData> GetContractorsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfContractData> GetContractsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfContractReferenceNameData> GetContractTypesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfContractDetailData> GetContractDetailsAsync(ContractDetailRequest request, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfContractReferenceCodeData> GetContractStageCodesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfContractReferenceNameData> GetContractStatusCodesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface ICrmClient
    {
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfDocumentAttachmentTypeData> GetAttachmentTypesAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfDocumentCategoryGroupData> GetCRMsCategoryAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfChecklistHeaderDefinitionData> GetChecklistDefinitionAsync(int id, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfContactMethodData> GetContactMethodsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfDocumentBasicData> GetDocumentsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfCrmResponse> CreateCRMAsync(CrmRequest crmRequest, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAttachmentMetadataResponse> GetAttachmentMetaDataAsync(int id, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> AddCrmAttachmentAsync(int id, FileParameter fileUpload, string filename, string attachmentType = null, string description = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfDocumentDescriptionData> GetDescriptionAsync(int id, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateGpsLocationsAsync(int id, GpsPositionCoordinatesRequest requestDto, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfGPSData> GetGpsLocationsAsync(int id, string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAuthorityMemoData> GetCRMLinkedMemosAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfCrmValueData> GetCrmValuesAsync(int id, System.Threading.CancellationToken cancellationToken = default);
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> GetDocumentAttachmentsAsync(int id1, string id2, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfStaticTypeData> GetDataTypesAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfCrmModuleParametersData> GetModuleParametersAsync(System.Threading.CancellationToken cancellationToken = default);
    }
}
