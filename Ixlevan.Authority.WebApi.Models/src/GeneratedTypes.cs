// Written from their uses: the generated types that the client interfaces and models name and no file
// holds, in their plainest form. Each response status has the two values that a response carries
// (the Purchases connector tests for Error); no model reads a member of the others.
namespace Ixlevan.Authority.WebApi.Models
{
    public partial class AboutComponentData
    {
    }

    public partial class AddEntityImageData
    {
    }

    public partial class AddNameContactData
    {
    }

    public partial class AddNameExtendedData
    {
    }

    public partial class AddNameTypeData
    {
    }

    public partial class AddPortfolioTypeData
    {
    }

    public partial class AddPostalAddressData
    {
    }

    public partial class AddPriorityCodeData
    {
    }

    public partial class AddProgramTypeData
    {
    }

    public partial class AddProjectAuthorityLinkData
    {
    }

    public partial class AddProjectData
    {
    }

    public partial class AddProjectExtendedData
    {
    }

    public partial class AddProjectNameData
    {
    }

    public partial class AddProjectSecurityRoleData
    {
    }

    public partial class AddProjectStatusCodeData
    {
    }

    public partial class AddProjectTemplateData
    {
    }

    public partial class AddProjectTemplateExtendedData
    {
    }

    public partial class AddProjectTemplateLinkTypeData
    {
    }

    public partial class AddProjectTemplateNameTypeData
    {
    }

    public partial class AddReviewExtendedData
    {
    }

    public partial class AddSocialMediaData
    {
    }

    public partial class AddStatusCodeData
    {
    }

    public partial class AddTemplateMasterExtendedData
    {
    }

    public partial class AnimalSearchRequest
    {
    }

    public partial class ApiModuleUserStoreBasicData
    {
    }

    public partial class ApiModuleUserStoreParm
    {
    }

    public partial class ApiResponseList
    {
    }

    public partial class ApiResponseListOfAboutData
    {
    }

    public partial class ApiResponseListOfAccountData
    {
    }

    public partial class ApiResponseListOfAddressLevelTypeData
    {
    }

    public partial class ApiResponseListOfAddressLinkData
    {
    }

    public partial class ApiResponseListOfAddressRuleTypeData
    {
    }

    public partial class ApiResponseListOfAddressUnitTypeData
    {
    }

    public partial class ApiResponseListOfAnimalData
    {
    }

    public partial class ApiResponseListOfAnimalSearchData
    {
    }

    public partial class ApiResponseListOfApiModuleUserStoreData
    {
    }

    public partial class ApiResponseListOfApplicationPropertyData
    {
    }

    public partial class ApiResponseListOfAssetAttributeData
    {
    }

    public partial class ApiResponseListOfAssetAttributeTypeLookupData
    {
    }

    public partial class ApiResponseListOfAssetChildTemplateData
    {
    }

    public partial class ApiResponseListOfAssetData
    {
    }

    public partial class ApiResponseListOfAssetGroupData
    {
    }

    public partial class ApiResponseListOfAssetModuleLinkData
    {
    }

    public partial class ApiResponseListOfAssetResultData
    {
    }

    public partial class ApiResponseListOfAssetRoleDefinitionData
    {
    }

    public partial class ApiResponseListOfAssetSearchResultData
    {
    }

    public partial class ApiResponseListOfAssetStreetLookupData
    {
    }

    public partial class ApiResponseListOfAssetSuburbLookupData
    {
    }

    public partial class ApiResponseListOfAssetTemplateClassificationData
    {
    }

    public partial class ApiResponseListOfAssetTemplateIdData
    {
    }

    public partial class ApiResponseListOfAssetTemplateInspectionTypeData
    {
    }

    public partial class ApiResponseListOfAssetTemplateLinkData
    {
    }

    public partial class ApiResponseListOfAssetTemplateSecurityRoleData
    {
    }

    public partial class ApiResponseListOfAttachmentMetadataResponse
    {
    }

    public partial class ApiResponseListOfAttributeRuleData
    {
    }

    public partial class ApiResponseListOfAttributeUsageCodeData
    {
    }

    public partial class ApiResponseListOfAuthorityLinksReversedData
    {
    }

    public partial class ApiResponseListOfAuthorityMemoData
    {
    }

    public partial class ApiResponseListOfAuthorityMemoLineData
    {
    }

    public partial class ApiResponseListOfAuthorityMemoTypeData
    {
    }

    public partial class ApiResponseListOfAuthorityRelationshipTypeData
    {
    }

    public partial class ApiResponseListOfAuthorityTaskTypeData
    {
    }

    public partial class ApiResponseListOfAuthorityTransactionData
    {
    }

    public partial class ApiResponseListOfAuthorityUserDefinedFieldsData
    {
    }

    public partial class ApiResponseListOfAuthorityUserDefinedLookupsData
    {
    }

    public partial class ApiResponseListOfAuthorizationResultData
    {
    }

    public partial class ApiResponseListOfAvailablePurchaseOrderTotalsData
    {
    }

    public partial class ApiResponseListOfBookRegisterData
    {
    }

    public partial class ApiResponseListOfBurialData
    {
    }

    public partial class ApiResponseListOfByLawCodeData
    {
    }

    public partial class ApiResponseListOfByLawCodeValueData
    {
    }

    public partial class ApiResponseListOfByLawReferenceData
    {
    }

    public partial class ApiResponseListOfCalendarData
    {
    }

    public partial class ApiResponseListOfCalendarHolidayData
    {
    }

    public partial class ApiResponseListOfContractTenderSearchResultData
    {
    }

    public partial class ApiResponseListOfCvrData
    {
    }

    public partial class ApiResponseListOfDocumentAttributeData
    {
    }

    public partial class ApiResponseListOfDocumentAttributeOptionsData
    {
    }

    public partial class ApiResponseListOfDocumentBasicData
    {
    }

    public partial class ApiResponseListOfDocumentCategoryGroupData
    {
    }

    public partial class ApiResponseListOfDocumentCategoryRolesData
    {
    }

    public partial class ApiResponseListOfDocumentGpsLocationData
    {
    }

    public partial class ApiResponseListOfDocumentNoteData
    {
    }

    public partial class ApiResponseListOfDocumentSearchResultData
    {
    }

    public partial class ApiResponseListOfEmployeeAttributeData
    {
    }

    public partial class ApiResponseListOfEmployeeLeaveBalanceData
    {
    }

    public partial class ApiResponseListOfEmployeeReviewData
    {
    }

    public partial class ApiResponseListOfEmployeeReviewPageAccessData
    {
    }

    public partial class ApiResponseListOfEntityImageData
    {
    }

    public partial class ApiResponseListOfExternalAddressData
    {
    }

    public partial class ApiResponseListOfFacilityData
    {
    }

    public partial class ApiResponseListOfFloorMaterialTypeData
    {
    }

    public partial class ApiResponseListOfFrameMaterialTypeData
    {
    }

    public partial class ApiResponseListOfFundData
    {
    }

    public partial class ApiResponseListOfGoodsReceiptData
    {
    }

    public partial class ApiResponseListOfGoodsReceiptsBalanceData
    {
    }

    public partial class ApiResponseListOfGpsLocationData
    {
    }

    public partial class ApiResponseListOfGpsParentData
    {
    }

    public partial class ApiResponseListOfGstCategoryData
    {
    }

    public partial class ApiResponseListOfGstReferenceData
    {
    }

    public partial class ApiResponseListOfHeldInvoiceStatusCodeGroupData
    {
    }

    public partial class ApiResponseListOfHierarchyData
    {
    }

    public partial class ApiResponseListOfHoursCodeInternalData
    {
    }

    public partial class ApiResponseListOfInfringementDescriptionData
    {
    }

    public partial class ApiResponseListOfInfringementDescriptionLineData
    {
    }

    public partial class ApiResponseListOfInfringementFieldData
    {
    }

    public partial class ApiResponseListOfInfringementFieldUsageCodeData
    {
    }

    public partial class ApiResponseListOfInfringementInternalReviewData
    {
    }

    public partial class ApiResponseListOfInfringementMasterData
    {
    }

    public partial class ApiResponseListOfInfringementNameData
    {
    }

    public partial class ApiResponseListOfInfringementOffenceCodeData
    {
    }

    public partial class ApiResponseListOfInfringementReportTemplateData
    {
    }

    public partial class ApiResponseListOfInfringementSearchResultData
    {
    }

    public partial class ApiResponseListOfInfringementTypeFieldData
    {
    }

    public partial class ApiResponseListOfInvoiceBatchDetail
    {
    }

    public partial class ApiResponseListOfItemData
    {
    }

    public partial class ApiResponseListOfItemLocationData
    {
    }

    public partial class ApiResponseListOfLeaveApplicationData
    {
    }

    public partial class ApiResponseListOfMappingLinkTypeData
    {
    }

    public partial class ApiResponseListOfMenuItemData
    {
    }

    public partial class ApiResponseListOfMessageResponse
    {
    }

    public partial class ApiResponseListOfMobileAppAssetSearchResponse
    {
    }

    public partial class ApiResponseListOfMobileAssetCvrData
    {
    }

    public partial class ApiResponseListOfNameAddressData
    {
    }

    public partial class ApiResponseListOfNameContactExtendedData
    {
    }

    public partial class ApiResponseListOfNameData
    {
    }

    public partial class ApiResponseListOfNameRegisterAttributeData
    {
    }

    public partial class ApiResponseListOfNameSearchResponse
    {
    }

    public partial class ApiResponseListOfNameTitleCodeData
    {
    }

    public partial class ApiResponseListOfNameTypeData
    {
    }

    public partial class ApiResponseListOfOpenWorkflowResponseData
    {
    }

    public partial class ApiResponseListOfOperatingCapitalCodeData
    {
    }

    public partial class ApiResponseListOfOperationTypeData
    {
    }

    public partial class ApiResponseListOfParcelAddressWithTitleData
    {
    }

    public partial class ApiResponseListOfParentAssetLookupData
    {
    }

    public partial class ApiResponseListOfPaymentTermCodeData
    {
    }

    public partial class ApiResponseListOfPayrollCostAllocationData
    {
    }

    public partial class ApiResponseListOfPayrollDepartmentData
    {
    }

    public partial class ApiResponseListOfPayrollHistoryData
    {
    }

    public partial class ApiResponseListOfPayrollLeaveApplicationData
    {
    }

    public partial class ApiResponseListOfPensionerClaimingAuthorityCodeData
    {
    }

    public partial class ApiResponseListOfPensionerGrantingAuthorityCodeData
    {
    }

    public partial class ApiResponseListOfPensionerTypeCodeData
    {
    }

    public partial class ApiResponseListOfPersonAttributeTypeData
    {
    }

    public partial class ApiResponseListOfPlanningClassificationTypeData
    {
    }

    public partial class ApiResponseListOfPortfolioTypeData
    {
    }

    public partial class ApiResponseListOfPositionCategoryData
    {
    }

    public partial class ApiResponseListOfPositionClassificationData
    {
    }

    public partial class ApiResponseListOfPositionGroupData
    {
    }

    public partial class ApiResponseListOfPostalAddressData
    {
    }

    public partial class ApiResponseListOfPostalDeliveryTypeData
    {
    }

    public partial class ApiResponseListOfPriorityCodeData
    {
    }

    public partial class ApiResponseListOfPrivacyGroupCodeData
    {
    }

    public partial class ApiResponseListOfProductData
    {
    }

    public partial class ApiResponseListOfProgramTypeData
    {
    }

    public partial class ApiResponseListOfProjectAuthorityLinkData
    {
    }

    public partial class ApiResponseListOfProjectChecklistData
    {
    }

    public partial class ApiResponseListOfProjectContractLinkExtendedData
    {
    }

    public partial class ApiResponseListOfProjectData
    {
    }

    public partial class ApiResponseListOfProjectNameData
    {
    }

    public partial class ApiResponseListOfProjectSecurityRoleData
    {
    }

    public partial class ApiResponseListOfProjectStatusCodeData
    {
    }

    public partial class ApiResponseListOfProjectTemplateData
    {
    }

    public partial class ApiResponseListOfProjectTemplateLinkTypeData
    {
    }

    public partial class ApiResponseListOfProjectTemplateNameTypeData
    {
    }

    public partial class ApiResponseListOfProjectTemplateUsageCodeData
    {
    }

    public partial class ApiResponseListOfProjectWorkflowUsageCodeData
    {
    }

    public partial class ApiResponseListOfPropertyLinksData
    {
    }

    public partial class ApiResponseListOfPurchaseOrderLineData
    {
    }

    public partial class ApiResponseListOfReasonCodeData
    {
    }

    public partial class ApiResponseListOfRelatedAddressEditData
    {
    }

    public partial class ApiResponseListOfRelationshipTypeData
    {
    }

    public partial class ApiResponseListOfReportTemplateData
    {
    }

    public partial class ApiResponseListOfReportTypeData
    {
    }

    public partial class ApiResponseListOfRequisitionData
    {
    }

    public partial class ApiResponseListOfRequisitionLineData
    {
    }

    public partial class ApiResponseListOfReviewData
    {
    }

    public partial class ApiResponseListOfReviewerApproverPositionOccupantsData
    {
    }

    public partial class ApiResponseListOfRoleDefinitionData
    {
    }

    public partial class ApiResponseListOfRoofTypeData
    {
    }

    public partial class ApiResponseListOfSmartFormData
    {
    }

    public partial class ApiResponseListOfSocialMediaData
    {
    }

    public partial class ApiResponseListOfSocialMediaTypeData
    {
    }

    public partial class ApiResponseListOfStandardDescriptionCodeData
    {
    }

    public partial class ApiResponseListOfStateData
    {
    }

    public partial class ApiResponseListOfStaticTypeData
    {
    }

    public partial class ApiResponseListOfStatusCodeData
    {
    }

    public partial class ApiResponseListOfStreetBlockData
    {
    }

    public partial class ApiResponseListOfStreetRegisterNameData
    {
    }

    public partial class ApiResponseListOfStreetTypeData
    {
    }

    public partial class ApiResponseListOfSuburbData
    {
    }

    public partial class ApiResponseListOfSupplierData
    {
    }

    public partial class ApiResponseListOfSupplierProductData
    {
    }

    public partial class ApiResponseListOfTaskCommentData
    {
    }

    public partial class ApiResponseListOfTaskData
    {
    }

    public partial class ApiResponseListOfTaskNoteData
    {
    }

    public partial class ApiResponseListOfTasksCompletionResponseData
    {
    }

    public partial class ApiResponseListOfTemplateMasterData
    {
    }

    public partial class ApiResponseListOfTemplatePartData
    {
    }

    public partial class ApiResponseListOfTemplatePartTypeData
    {
    }

    public partial class ApiResponseListOfTemplateQuestionsResponseTypeData
    {
    }

    public partial class ApiResponseListOfTemplateSignatureData
    {
    }

    public partial class ApiResponseListOfTermDueDateData
    {
    }

    public partial class ApiResponseListOfThirdPartyTimesheetData
    {
    }

    public partial class ApiResponseListOfTimeSheetHeaderData
    {
    }

    public partial class ApiResponseListOfTransactionData
    {
    }

    public partial class ApiResponseListOfTransactionReferenceData
    {
    }

    public partial class ApiResponseListOfUserDefinedData
    {
    }

    public partial class ApiResponseListOfVoucherData
    {
    }

    public partial class ApiResponseListOfWallMaterialTypeData
    {
    }

    public partial class ApiResponseListOfWarrantData
    {
    }

    public partial class ApiResponseListOfWidgetConfigurationData
    {
    }

    public partial class ApiResponseListOfWorkOrderFinancialSummaryExtendedData
    {
    }

    public partial class ApiResponseListOfWorkOrderTaskData
    {
    }

    public partial class ApiResponseListOfWorkVoucherData
    {
    }

    public partial class ApiResponseMultiOfMobileAssetsAppLookupResponse
    {
    }

    public partial class ApiResponseMultiOfTaskAppLookupResponse
    {
    }

    public partial class ApiResponseMultiOfTasksDocumentsResponse
    {
    }

    public partial class ApiResponseOfAccountStatusCodeData
    {
    }

    public partial class ApiResponseOfAllowanceBonusTypeData
    {
    }

    public partial class ApiResponseOfAllowanceCalculationTypeData
    {
    }

    public partial class ApiResponseOfAllowanceCodesData
    {
    }

    public partial class ApiResponseOfAssetAsiUpdateResponse
    {
    }

    public partial class ApiResponseOfAssetDetailData
    {
    }

    public partial class ApiResponseOfAssetTemplateAdditionalDetailData
    {
    }

    public partial class ApiResponseOfAuthorityModuleParametersResponse
    {
    }

    public partial class ApiResponseOfAwardClassificationsData
    {
    }

    public partial class ApiResponseOfAwardCodesData
    {
    }

    public partial class ApiResponseOfAwardInstrumentTypesData
    {
    }

    public partial class ApiResponseOfBudgetSettingsData
    {
    }

    public partial class ApiResponseOfCMModuleParametersData
    {
    }

    public partial class ApiResponseOfChecklistHeaderDefinitionData
    {
    }

    public partial class ApiResponseOfCombinedModuleParametersData
    {
    }

    public partial class ApiResponseOfContractWorkOrderFinancialData
    {
    }

    public partial class ApiResponseOfCostTypeCodeData
    {
    }

    public partial class ApiResponseOfCrmModuleParametersData
    {
    }

    public partial class ApiResponseOfDDModuleParametersData
    {
    }

    public partial class ApiResponseOfDeductionCodesData
    {
    }

    public partial class ApiResponseOfDocumentDescriptionData
    {
    }

    public partial class ApiResponseOfEmailData
    {
    }

    public partial class ApiResponseOfEmployeeInformationResponse
    {
    }

    public partial class ApiResponseOfEmployeeNumberData
    {
    }

    public partial class ApiResponseOfEmployeeReviewData
    {
    }

    public partial class ApiResponseOfForecastLeaveBalanceResponse
    {
    }

    public partial class ApiResponseOfFrequencyCodeData
    {
    }

    public partial class ApiResponseOfHoursCodeData
    {
    }

    public partial class ApiResponseOfInfringementWithdrawalData
    {
    }

    public partial class ApiResponseOfInfringementsModuleParameterData
    {
    }

    public partial class ApiResponseOfInspectionAppLookupResponse
    {
    }

    public partial class ApiResponseOfInspectionAppModuleParameters
    {
    }

    public partial class ApiResponseOfInspectionCreateWorkOrderResponse
    {
    }

    public partial class ApiResponseOfLeaveApplicationResponse
    {
    }

    public partial class ApiResponseOfLegalParagraphData
    {
    }

    public partial class ApiResponseOfLookupResponse
    {
    }

    public partial class ApiResponseOfMPModuleParametersData
    {
    }

    public partial class ApiResponseOfMenuItemData
    {
    }

    public partial class ApiResponseOfMenuItemPreferenceData
    {
    }

    public partial class ApiResponseOfMessageResponse
    {
    }

    public partial class ApiResponseOfMobileAssetModuleParameterData
    {
    }

    public partial class ApiResponseOfMobileAssetPostResponse
    {
    }

    public partial class ApiResponseOfMobileInfringementAppLookupResponse
    {
    }

    public partial class ApiResponseOfMobileInfringementAppModuleParameters
    {
    }

    public partial class ApiResponseOfMobileMasterData
    {
    }

    public partial class ApiResponseOfMobilePeopleAppModuleParametersData
    {
    }

    public partial class ApiResponseOfModuleAccountLinkTypeData
    {
    }

    public partial class ApiResponseOfNameAddressBasicData
    {
    }

    public partial class ApiResponseOfOpenTasksResponseData
    {
    }

    public partial class ApiResponseOfOperationTypeData
    {
    }

    public partial class ApiResponseOfPayCycleData
    {
    }

    public partial class ApiResponseOfPayRateCodeData
    {
    }

    public partial class ApiResponseOfPayrollEmployeeData
    {
    }

    public partial class ApiResponseOfPayrollLeaveApplicationAllDayData
    {
    }

    public partial class ApiResponseOfPhoneData
    {
    }

    public partial class ApiResponseOfPrinterPreferenceData
    {
    }

    public partial class ApiResponseOfPriorityCodeDataLegacy
    {
    }

    public partial class ApiResponseOfProjectExtendedData
    {
    }

    public partial class ApiResponseOfProjectFinancialLineData
    {
    }

    public partial class ApiResponseOfProjectFinancialSummaryData
    {
    }

    public partial class ApiResponseOfProjectModuleParametersData
    {
    }

    public partial class ApiResponseOfProjectStatusCodeWorkflowProjectedData
    {
    }

    public partial class ApiResponseOfProjectTemplateExtendedData
    {
    }

    public partial class ApiResponseOfProviderNumberData
    {
    }

    public partial class ApiResponseOfPurchaseOrderData
    {
    }

    public partial class ApiResponseOfPurchasingModuleParametersData
    {
    }

    public partial class ApiResponseOfReviewExtendedData
    {
    }

    public partial class ApiResponseOfSmartFormData
    {
    }

    public partial class ApiResponseOfStreetRegisterModuleParametersData
    {
    }

    public partial class ApiResponseOfTaskAppModuleParameters
    {
    }

    public partial class ApiResponseOfTaskSummaryData
    {
    }

    public partial class ApiResponseOfTeamTaskSummaryData
    {
    }

    public partial class ApiResponseOfTemplateData
    {
    }

    public partial class ApiResponseOfTemplatePartMasterData
    {
    }

    public partial class ApiResponseOfTemplatePartTypeConfigurationData
    {
    }

    public partial class ApiResponseOfTokenResponse
    {
    }

    public partial class ApiResponseOfWorkOrderDeterminationCodeData
    {
    }

    public partial class ApiResponseOfWorkOrderModuleParameterData
    {
    }

    public partial class ApiResponseOfWorkOrdersAppLookupResponse
    {
    }

    public partial class ApiResponseOfWorkOrdersAppModuleParameters
    {
    }

    public partial class ApiResponseOfWorkOrdersAppResponseData
    {
    }

    public partial class ApiResponseOfWorkOrdersAppWorkFlowSearchResponse
    {
    }

    public partial class ApiResponseOfWorkflowData
    {
    }

    public partial class ApiResponseOfWorkingHoursResponse
    {
    }

    public partial class AssetAsiUpdateRequest
    {
    }

    public partial class AssetAttributeDataPost
    {
    }

    public partial class AssetAttributeDataPut
    {
    }

    public partial class AssetAttributePostResponse
    {
    }

    public partial class AssetChecklistItemData
    {
    }

    public partial class AssetDataPost
    {
    }

    public partial class AssetDataPut
    {
    }

    public partial class AssetModuleLinkDataPost
    {
    }

    public partial class AssetSearchRequest
    {
    }

    public partial class AssetSearchRequestData
    {
    }

    public partial class AttachmentMetadataRequest
    {
    }

    public partial class AttachmentTypeData
    {
    }

    public partial class ChecklistUpdateAndCloseTaskRequest
    {
    }

    public partial class CompleteTaskDetailRequest
    {
    }

    public partial class ContractDetailData
    {
    }

    public partial class ContractTenderSearchRequest
    {
    }

    public partial class CrmRequest
    {
    }

    public partial class DocumentAttributeData
    {
    }

    public partial class DocumentSearchRequest
    {
    }

    public partial class DocumentWorkflowItemData
    {
    }

    public partial class EditEntityImageData
    {
    }

    public partial class EditNameContactData
    {
    }

    public partial class EditNameExtendedData
    {
    }

    public partial class EditNameTypeData
    {
    }

    public partial class EditPortfolioTypeData
    {
    }

    public partial class EditPostalAddressData
    {
    }

    public partial class EditPriorityCodeData
    {
    }

    public partial class EditProgramTypeData
    {
    }

    public partial class EditProjectAuthorityLinkData
    {
    }

    public partial class EditProjectData
    {
    }

    public partial class EditProjectExtendedData
    {
    }

    public partial class EditProjectModuleParametersData
    {
    }

    public partial class EditProjectNameData
    {
    }

    public partial class EditProjectSecurityRoleData
    {
    }

    public partial class EditProjectStatusCodeData
    {
    }

    public partial class EditProjectTemplateData
    {
    }

    public partial class EditProjectTemplateExtendedData
    {
    }

    public partial class EditProjectTemplateNameTypeData
    {
    }

    public partial class EditReviewExtendedData
    {
    }

    public partial class EditStatusCodeData
    {
    }

    public partial class EditTemplateMasterExtendedData
    {
    }

    public partial class EmployeeContactDetailData
    {
    }

    public partial class ErrorRequest
    {
    }

    public partial class ExternalAddressData
    {
    }

    public partial class ExternalDocumentParameterRequest
    {
    }

    public partial class FeedbackRequest
    {
    }

    public partial class ForecastLeaveBalanceRequest
    {
    }

    public partial class FormMenuRequest
    {
    }

    public partial class GpsLocationRequest
    {
    }

    public partial class GpsPositionCoordinatesRequest
    {
    }

    public partial class HeldInvoiceBatchDataOrderLinesPost
    {
    }

    public partial class HeldInvoiceBatchDataOrderTotalsPost
    {
    }

    public partial class HeldInvoiceBatchDataPost
    {
    }

    public partial class InfringementSearchRequest
    {
    }

    public partial class InfringementStatusCodeData
    {
    }

    public partial class InfringementStatusHistoryData
    {
    }

    public partial class InspectionAssetDefect
    {
    }

    public partial class InspectionCreateWorkOrderRequest
    {
    }

    public partial class InspectionTaskChecklistItem
    {
    }

    public partial class InvoiceBatchDetail
    {
    }

    public partial class LeaveApplicationAllDaysRequest
    {
    }

    public partial class LeaveApplicationData
    {
    }

    public partial class LeaveApplicationOutcomeRequest
    {
    }

    public partial class LeaveApplicationRequest
    {
    }

    public partial class LoginRequest
    {
    }

    public partial class Metadata
    {
    }

    public partial class MobileAppAssetSearchRequest
    {
    }

    public partial class MobileAssetDataPost
    {
    }

    public partial class MobileAssetDataPut
    {
    }

    public partial class ModifiedAddress
    {
    }

    public partial class ModuleLoginRequest
    {
    }

    public partial class NRDebtorLinkData
    {
    }

    public partial class NRModuleLinkData
    {
    }

    public partial class NRPostalAddressData
    {
    }

    public partial class NRRateAssessmentLinkData
    {
    }

    public partial class NRUtilityBillingLinkData
    {
    }

    public partial class NameContactData
    {
    }

    public partial class NameData
    {
    }

    public partial class NameSearchRequest
    {
    }

    public partial class OpenTaskDetailRequest
    {
    }

    public partial class OpenTaskResponseData
    {
    }

    public partial class PostMobileWorkOrderTaskData
    {
    }

    public partial class PostWorkOrderRequest
    {
    }

    public partial class ProjectChecklistData
    {
    }

    public partial class ProjectReparentData
    {
    }

    public partial class ProjectResequenceData
    {
    }

    public partial class ProjectsHierarchyExtendedData
    {
    }

    public partial class PropertyAddressRequest
    {
    }

    public partial class PropertyLinksRequest
    {
    }

    public partial class PurchaseOrderData
    {
    }

    public partial class RefreshAccessTokenRequest
    {
    }

    public partial class ReportTemplateDataPost
    {
    }

    public partial class SickLeaveRequestData
    {
    }

    public partial class SmartFormData
    {
    }

    public partial class SmartFormDefinition
    {
    }

    public partial class StopTheClockAuditRequest
    {
    }

    public partial class TaskAndChecklistUpdateRequest
    {
    }

    public partial class TaskAppCrmRequest
    {
    }

    public partial class TaskCompletionRequest
    {
    }

    public partial class TaskInspection
    {
    }

    public partial class TaskOpenRequest
    {
    }

    public partial class TaskPutRequest
    {
    }

    public partial class TaskStopTheClockUpdateRequest
    {
    }

    public partial class TasksDocumentsRequest
    {
    }

    public partial class TasksOpenRequest
    {
    }

    public partial class TimesheetRequest
    {
    }

    public partial class UpdateFormStatusRequest
    {
    }

    public partial class WorkOrderClassificationTaskDetailData
    {
    }

    public partial class WorkOrdersAppCreateWorkOrderRequest
    {
    }

    public partial class WorkOrdersAppRequestData
    {
    }

    public partial class WorkOrdersAppUpdateWorkOrderRequest
    {
    }

    public partial class WorkflowOpenRequestData
    {
    }

    public partial class WorkingHoursRequest
    {
    }

    /// <summary>
    /// Each status enum in this run declares two members with no explicit values, so Success is 0
    /// and Error is 1. That numbering depends only on declaration order: moving Error above Success
    /// swaps the integers that casts and stored numbers map to. The names matter more wherever a
    /// StringEnumConverter is applied, because that converter writes and reads the member name.
    /// </summary>
    public enum ApiResponseListOfAccountStatusCodeDataStatus
    {
        /// <summary>
        /// Success is the zero member, so it is also default of this enum type. A non-nullable
        /// field of this type that was never assigned therefore reads as Success.
        /// </summary>
        Success,
        /// <summary>
        /// Error takes the value 1 from its position after Success.
        /// </summary>
        Error
    }

    public enum ApiResponseListOfAddressDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfAddressExtendedDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfAssetTemplateDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfAttachmentTypeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfAuthorityLinkDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfAvailablePurchaseOrderDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfCategoryDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfCategoryDetailDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfCheckListHeaderDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfChecklistHeaderDefinitionDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfContactMethodDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfContractDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfContractReferenceCodeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfContractReferenceNameDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfContractTenderDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfContractorDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfCreditorCategorySiteDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfCreditorDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfCrmValueDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfDocumentAttachmentTypeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfDocumentDescriptionDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfDocumentTypeAttributeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfDocumentTypeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfExternalDocumentRequestDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfGPSDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfGenderCodeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfGstCodeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfGstEntityDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfHeldInvoiceStatusCodeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfHoursTypeCodesDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfInfringementStatusCodeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfInfringementStatusHistoryDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfInfringementTypeDataStatus
    {
        Success,
        Error
    }

    /// <summary>
    /// ApiResponseListOfInvoiceBatchHeader.Status holds this enum as a nullable property with a
    /// StringEnumConverter. On FromJson, "status": "Error" becomes Error. An absent or null status
    /// leaves Status null rather than Success, because the property is nullable and nothing assigns
    /// it. A status string naming neither member makes Newtonsoft.Json throw a
    /// JsonSerializationException, so the whole FromJson call fails.
    /// </summary>
    public enum ApiResponseListOfInvoiceBatchHeaderStatus
    {
        /// <summary>
        /// When a response model is serialized with ToJson, Success is written as the JSON string
        /// "Success", not as 0, because the property's converter emits member names. Renaming this
        /// member changes what the client sends and accepts.
        /// </summary>
        Success,
        /// <summary>
        /// Error only marks the outcome. In the response model the messages travel separately in
        /// the Errors list, which can be null when the JSON has no "errors" field. Code that sees
        /// Error must still null-check Errors before reading it.
        /// </summary>
        Error
    }

    public enum ApiResponseListOfInvoiceDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfLeaveApplicationTaskDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfLeaveApplicationTaskWithWarningsDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfLeaveScaleDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfMaritalStatusCodeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfMessageLineDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfMobileAssetSearchResultStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfModuleLinkTypeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfNameAddressFullDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfNamePositionDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfNotificationPreferenceDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfParcelDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfParcelStreetAddressDataStatus
    {
        Success,
        Error
    }

    /// <summary>
    /// ApiResponseListOfPaymentPreviewData.Status uses this enum, and it behaves as the
    /// invoice-batch status does. The converter maps between member names and JSON strings. A
    /// missing field gives a null Status, and ToJson omits the field when Status is null because of
    /// NullValueHandling.Ignore.
    /// </summary>
    public enum ApiResponseListOfPaymentPreviewDataStatus
    {
        /// <summary>
        /// A payload with "status": "Success" deserializes to this member. Code testing Status ==
        /// Success gets false both for Error and for a null Status, so "not Success" does not mean
        /// "Error".
        /// </summary>
        Success,
        /// <summary>
        /// Testing Status == Error is false when the status field was missing, since Status is then
        /// null. Callers that need to treat a missing status as a failure have to check for null as
        /// well.
        /// </summary>
        Error
    }

    public enum ApiResponseListOfPaymentSiteDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfPaymentTypeCodeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfPayrollEmployeeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfPlantDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfPositionDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfPrimaryGroupTypeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfProjectTemplateSecurityRoleDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfProjectTemplateStatusCodeCheckListDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfProjectTemplateStatusCodeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfProjectWorkOrderDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfProjectsHierarchyDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfProjectsHierarchyExtendedDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfPropertyFormattedAddressDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfPurchaseOrderDataStatus
    {
        Success,
        Error
    }

    /// <summary>
    /// This list-response status and ApiResponseOfRecordIdResponseStatus further down are separate
    /// enum types with identical members. C# has no implicit conversion between them, so moving a
    /// value across needs an explicit cast through the shared integers (0 and 1) or a parse by
    /// name.
    /// </summary>
    public enum ApiResponseListOfRecordIdResponseStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfRequisitionLinesDescriptionDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfRequisitionTypeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfRequisitionerDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfResponsibleOfficerDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfReviewerApproverPositionDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfRoleDefinitionBasicDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfStreetClassificationTypeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfStreetDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfStreetSuffixTypeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfSupplierCommodityDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfTaskTypeCategoryCodeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfWithholdingTaxCodeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfWorkOrderDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfWorkflowActionDefinitionDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfWorkflowDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfWorkflowHeaderDefinitionBaseDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfWorkflowHeaderDefinitionDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseListOfWorkflowItemDefinitionDataStatus
    {
        Success,
        Error
    }

    /// <summary>
    /// The ApiResponseOf... status enums from here on have the same Success/Error layout as the
    /// ApiResponseListOf... ones above. Each is still its own type, so a helper written for one
    /// status type does not accept another without generics or a cast.
    /// </summary>
    public enum ApiResponseOfAboutComponentDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfAccountsPayableModuleParametersDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfAccountsPayableOcrModuleParametersDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfAddressDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfAssetDescriptionDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfAssetModuleParameterDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfAssetTemplateDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfCheckListHeaderDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfContractDetailDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfCrmResponseStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfEmployeeReviewCustomPartDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfEmployeeReviewOverallAssessmentDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfEmployeeReviewTrainingDevelopmentDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfGenerateReviewFormResponseStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfHRModuleParametersDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfInternalExternalCodeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfMobileAppInspectionSearchResponseStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfNameDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfOpenWorkflowResponseDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfOvertimePayableTypeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfPayrollLeaveApplicationDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfPayrollModuleParameterDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfProjectFinancialSummaryExtendedDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfPurchaseOrderLineDescriptionDataStatus
    {
        Success,
        Error
    }

    /// <summary>
    /// Despite the extra "OfString" in its name, this enum holds the same two members as
    /// ApiResponseOfRecordIdResponseStatus. The two stay interchangeable only by integer or name,
    /// and only while both keep Success first and Error second.
    /// </summary>
    public enum ApiResponseOfRecordIdResponseOfStringStatus
    {
        Success,
        Error
    }

    /// <summary>
    /// This status and the "OfString" variant above share member names. A value formatted with
    /// ToString on one therefore parses back with Enum.Parse into the other.
    /// </summary>
    public enum ApiResponseOfRecordIdResponseStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfRequisitionLineDescriptionDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfResponsibleOfficerDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfSmartFormMetadataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfStatusCodeDataLegacyStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfTaskCodeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfUnitOfMeasureCodeDataStatus
    {
        Success,
        Error
    }

    public enum ApiResponseOfWorkOrderClassificationDataStatus
    {
        Success,
        /// <summary>
        /// Error is the last member of the last status enum. The operator enums that follow have no
        /// members at all.
        /// </summary>
        Error
    }

    /// <summary>
    /// This operator enum declares no members. Its only value that needs no cast is default, which
    /// is 0 and has no name: ToString gives "0", Enum.IsDefined is false for every value, and
    /// Enum.GetValues returns an empty array. Any integer can still be cast into it without error.
    /// </summary>
    public enum AddEmployeeReviewAdditionalInputDataOperator
    {
    }

    /// <summary>
    /// This enum is also memberless, so a switch over it can only have a default branch.
    /// Comparisons between values work on the raw integers alone.
    /// </summary>
    public enum EditEmployeeReviewAdditionalInputDataOperator
    {
    }

    /// <summary>
    /// This type is empty in the same way, and it is distinct from the other operator enums.
    /// Passing one where another is expected needs an explicit cast even though every value is just
    /// an unnamed integer.
    /// </summary>
    public enum EditEmployeeReviewCareerInterestDataOperator
    {
    }

    /// <summary>
    /// This enum has no members either. Parsing any non-numeric name into it with Enum.Parse fails,
    /// because no name exists to match, while a numeric string such as "2" still parses to the
    /// value 2.
    /// </summary>
    public enum EditEmployeeReviewDataOperator
    {
    }

    /// <summary>
    /// The last memberless operator enum works like the four above it. Its default value 0 carries
    /// no name, so a serializer without a string converter writes it as the number 0.
    /// </summary>
    public enum EditEmployeeReviewExtendedDataOperator
    {
    }
}
