using System.Threading.Tasks;

namespace Ixlevan.Authority.WebApi.Models
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IAssetClient
    {
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAssetDetailData> GetAssetDetailsAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAssetAsiUpdateResponse> UpdateAsiScoreAsync(AssetAsiUpdateRequest request, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAssetDescriptionData> GetAssetDescriptionsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAssetDescriptionData> GetAssetDescriptionsByAssetIdAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAssetGroupData> GetAssetGroupsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAssetData> GetActiveAssetsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateAssetAsync(AssetDataPost postdata, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAssetData> GetActiveAssetByIdAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> UpdateAssetDetailsAsync(int id, AssetDataPut postdata, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> AddAssetAttachmentAsync(int id, FileParameter fileUpload, string filename, string attachmentType = null, string description = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAssetAttributeData> GetAssetAttributesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<AssetAttributePostResponse> UpdateAssetAttributesAsync(int id, AssetAttributeDataPut postdata, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<AssetAttributePostResponse> AddAssetAttributesAsync(int id, AssetAttributeDataPost postdata, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfGpsParentData> CalculateGpsLocationsAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfGpsParentData> GetGpsLocationsAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> AddGpsCoordinatesAsync(int id, GpsLocationRequest gps, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAssetModuleLinkData> GetAssetLinksAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> AddAssetLinkAsync(int id, AssetModuleLinkDataPost postdata, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> UpdateAssetLinkAsync(int id, int id2, AssetModuleLinkDataPost postdata, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAssetRoleDefinitionData> GetAssetSecurityRolesAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAssetTemplateIdData> GetAssetTemplateIdAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAssetResultData> AssetSearchAsync(AssetSearchRequestData request, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAssetTemplateData> GetAssetTemplatesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAssetTemplateData> GetAssetTemplatesByAssetTemplateIdAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAssetTemplateAdditionalDetailData> GetAssetTemplateAdditionalDetailsAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAttributeRuleData> GetAttributeRulesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAssetChildTemplateData> GetAssetChildTemplatesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAssetTemplateClassificationData> GetAssetTemplateClassificationAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAssetTemplateInspectionTypeData> GetAssetTemplateInspectionTypeAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAssetTemplateLinkData> GetAssetTemplateLinksAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAssetTemplateSecurityRoleData> GetAssetTemplateSecurityRolesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfChecklistHeaderDefinitionData> GetAttributeTypeDefinitionsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfChecklistHeaderDefinitionData> GetAttributeTypeDefinitionsByIdAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAssetAttributeTypeLookupData> AttributeTypeLookupAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAttributeUsageCodeData> GetAttributeUsageCodesAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfMappingLinkTypeData> GetMappingLinkTypesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAssetModuleParameterData> ModuleParametersAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfParentAssetLookupData> ParentAssetLookupAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAssetStreetLookupData> GetStreetLookUpAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAssetSuburbLookupData> GetSuburbLookupAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    }
}
