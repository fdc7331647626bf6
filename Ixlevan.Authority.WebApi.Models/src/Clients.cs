namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IDocumentClient
    {
    /// <summary>Returns a filtered list of documents.</summary>
    /// <returns>List of Documents found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfDocumentBasicData> GetDocumentsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is used to get the attachments which are in the existing document</summary>
    /// <returns>Document attachment meta-data</returns>
    System.Threading.Tasks.Task<ApiResponseListOfAttachmentMetadataResponse> GetDocumenAttachmentMetadataAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method gives you the record id after adding an attachment to the existing document</summary>
    System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> AddDocumentAttachmentAsync(int id, FileParameter fileUpload, string filename, string attachmentType = null, string description = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a filtered list of Document Attributes.</summary>
    /// <returns>List of Document Attributes found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfDocumentAttributeData> GetDocumentAttributesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a filtered list of Document Authority links.</summary>
    /// <returns>List of Document Authority Link links found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfAuthorityLinkData> GetDocumentAuthorityLinksAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary> This method will allow the user to add authority links to document registers</summary>
    /// <returns>Added information is for Authority links</returns>
    System.Threading.Tasks.Task<ApiResponseListOfRecordIdResponse> CreateDocumentAuthorityLinksAsync(int id, DocumentAuthorityLinkRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a filtered list of Reverse Authority Links.</summary>
    /// <returns>List of Reverse Authority Links found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfAuthorityLinksReversedData> GetAuthorityLinksReversedAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This will be returns a filtered list of Document Calculate GPS</summary>
    /// <returns> List of Document Calculate GPS location</returns>
    System.Threading.Tasks.Task<ApiResponseListOfDocumentGpsLocationData> GetDocumentCalculateGpsAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a filtered list of CheckList Headers</summary>
    /// <returns>Information is for Document CheckList</returns>
    System.Threading.Tasks.Task<ApiResponseListOfCheckListHeaderData> GetDocumentCheckListsAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    System.Threading.Tasks.Task<ApiResponseOfDocumentDescriptionData> GetDocumentDescriptionAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method sends an external document request to external app through subscription and webhooks service</summary>
    System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateExternalDocumentRequestAsync(int id, DDModuleExternalDocumentParameterRequest externalDocumentParameter, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Gets the GPS Latitude and Longitude of a point off a plan.</summary>
    /// <returns>Returns filtered list of GPS locations.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfDocumentGpsLocationData> GetDocumentGpsLocationAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>The Method Post GPS Coordinates.</summary>
    System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateGpsLocationsAsync(int id, GpsPositionCoordinatesRequest requestDto, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a list of Document Linked Memos.</summary>
    /// <returns>List of Document Linked Memo found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfAuthorityMemoData> GetDocumentLinkedMemosAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a filtered list of Document Property links.</summary>
    /// <returns>List of Document Property links found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfPropertyLinksData> GetDocumentPropertyLinksAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method will allow the user to add property links to document registers</summary>
    System.Threading.Tasks.Task<ApiResponseListOfRecordIdResponse> CreatePropertyLinksAsync(int id, DocumentPropertyLinksRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateTaskOpenRequestAsync(int id, OpenTaskDetailRequest task, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a filtered list of WorkFlow searched.</summary>
    /// <returns>List of WorkFlow found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfWorkflowData> GetDocumentWorkFlowsAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <param name="filter">OData 'Filter' query expression. Document Attachment meta-data Model filterable properties are :- AttachmentType, Description.</param>
    /// <param name="id2">Document Attachment meta-data Id.</param>
    /// <param name="id1">Document Id.</param>
    /// <returns>200. Attachment is returned if exists</returns>
    System.Threading.Tasks.Task<object> GetDocumentAttachmentsAsync(int id1, string id2, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a filtered list of Document Types.</summary>
    /// <returns>List of Document Types found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfDocumentTypeData> GetDocumentTypesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a filtered list of Document Type Attributes.</summary>
    /// <returns>List of Document Type Attributes found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfDocumentTypeAttributeData> GetDocumentTypeAttributesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is used to get the database and hard coded values for the specified document attribute.</summary>
    /// <returns>List of Attributes found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfDocumentAttributeOptionsData> GetDocumentTypesAttributesOptionsAsync(int id, string fieldStr, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a filtered list of Document Type Categories.</summary>
    /// <returns>List of Document Type Categories found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfDocumentCategoryGroupData> GetDocumentTypeCategoriesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a filtered list of Document Type Role Categories.</summary>
    /// <returns>List of Document Type Role Categories found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfDocumentCategoryRolesData> GetDocumentTypesRolesByCategoriesAsync(int id1, int id2, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is used to fetch the DD module parameters.</summary>
    System.Threading.Tasks.Task<ApiResponseOfDDModuleParametersData> GetModuleParametersAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a filtered list of Task.</summary>
    /// <returns>List of Task found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfTaskData> GetTasksAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary> method used to update an existing standard record.
    /// </summary>
    /// <param name="taskRequest">Task object</param>
    /// <param name="id">Task Id</param>
    System.Threading.Tasks.Task<object> UpdateTaskAsync(int id, TaskPutRequest taskRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a filtered list of checklists for a given task.</summary>
    System.Threading.Tasks.Task<ApiResponseListOfCheckListHeaderData> GetTaskChecklistAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    System.Threading.Tasks.Task<ApiResponseListOfTaskCommentData> GetTaskNoteAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary> upsert the TaskNote for a standard record.
    /// </summary>
    /// <param name="comment">TaskNote Comment</param>
    /// <param name="id">Task Id</param>
    System.Threading.Tasks.Task<object> UpdateTaskCommentsAsync(int id, string comment, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary> Saves the TaskNote for a standard record.
    /// </summary>
    /// <param name="comment">TaskNote Comment</param>
    /// <param name="id">Task Id</param>
    System.Threading.Tasks.Task<object> SaveTaskCommentsAsync(int id, string comment, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is used to complete the active workflow by passing the specific events that are coming from dashboard module</summary>
    System.Threading.Tasks.Task<ApiResponseListOfTasksCompletionResponseData> CreateTaskCompletionRequestAsync(int id, TaskCompletionRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary> method used to update stop the clock for an existing record.
    /// </summary>
    /// <param name="request">Stop the clock object</param>
    /// <param name="id">Task Id</param>
    System.Threading.Tasks.Task<object> UpdateTaskStopTheClockAsync(int id, TaskStopTheClockUpdateRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IEmployeeReviewClient
    {
    /// <summary>This method fetches employee review details by passing the employee review id.</summary>
    /// <param name="id">Enter the employee review id to get the employee review details.</param>
    /// <returns>Successful</returns>
    System.Threading.Tasks.Task<ApiResponseOfEmployeeReviewData> GetEmployeeReviewAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is to update an employee review.</summary>
    System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateEmployeeReviewAsync(int id, EditEmployeeReviewExtendedData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns a filtered list of employee page accesses for specified review by passing the employee review id.</summary>
    /// <returns>Successful</returns>
    System.Threading.Tasks.Task<ApiResponseListOfEmployeeReviewPageAccessData> GetEmployeeReviewPageAccessDetailsAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method fetches employee custom part memo by sending employee review id.</summary>
    /// <param name="id">Enter the employee review id to get custom part details.</param>
    /// <param name="partId">Enter the part id to the get custom part details.</param>
    /// <returns>Successful</returns>
    System.Threading.Tasks.Task<ApiResponseOfEmployeeReviewCustomPartData> GetEmployeeReviewCustomPartAsync(int id, int partId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method gets the employee overall assessment part by passing the employee review id and the part id.</summary>
    /// <param name="id">Enter the employee review id to get the overall assessment part.</param>
    /// <param name="partId">Enter the part id to get the overall assessment part.</param>
    /// <returns>Successful</returns>
    System.Threading.Tasks.Task<ApiResponseOfEmployeeReviewOverallAssessmentData> GetEmployeeOverallAssessmentPartAsync(int id, int partId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method fetches employee review training and development part.</summary>
    /// <param name="id">Enter the employee review id to get the training and development part.</param>
    /// <param name="partId">Enter the part id to get the training and development part.</param>
    /// <returns>Successful</returns>
    System.Threading.Tasks.Task<ApiResponseOfEmployeeReviewTrainingDevelopmentData> GetEmployeeReviewTrainingDevelopmentPartAsync(int id, int partId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method gets a filtered list of employee reviews.</summary>
    /// <returns>Successful</returns>
    System.Threading.Tasks.Task<ApiResponseListOfEmployeeReviewData> GetEmployeeReviewsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is used to fetch the HR module parameters.</summary>
    /// <returns>Successful</returns>
    System.Threading.Tasks.Task<ApiResponseOfHRModuleParametersData> GetModuleParametersAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method getting the description by current date, Employee id, Position code.</summary>
    /// <param name="positionCode">Enter the Position code to get the Description.</param>
    System.Threading.Tasks.Task<object> GetPositionDescriptionAsync(string positionCode, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IGeneralLedgerClient
    {
    /// <summary>Returns a filtered list of Accounts.</summary>
    /// <returns>List of Accounts found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfAccountData> GetAccountsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a filtered list of Funds.</summary>
    /// <returns>List of Funds found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfFundData> GetFundsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IHRClient
    {
    /// <summary>Returns a filtered list of Employee Name Positions.</summary>
    /// <returns>List of Employee Name Positions.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfNamePositionData> GetNamePositionAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns part by id.</summary>
    /// <param name="id">Pass the Id to get a Part details.</param>
    /// <returns>Successful</returns>
    System.Threading.Tasks.Task<ApiResponseOfTemplatePartMasterData> GetPartByIdAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns list of Template Part Types</summary>
    /// <returns>List of Template Part Types.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfTemplatePartData> GetPartsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns part type metadata by sending id</summary>
    /// <param name="id">Enter the part type id to get the part type configurations.</param>
    /// <returns>Retrieved the part type configuration.</returns>
    System.Threading.Tasks.Task<ApiResponseOfTemplatePartTypeConfigurationData> GetPartTypeMetadataAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns a filtered lis of part types.</summary>
    /// <returns>List of Part Types.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfTemplatePartTypeData> GetPartTypesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method to fetch the response types.</summary>
    /// <returns>Successful</returns>
    System.Threading.Tasks.Task<ApiResponseListOfTemplateQuestionsResponseTypeData> GetQuestionResponseTypeAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method to create a HR Review</summary>
    /// <returns>Successfully created review</returns>
    System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateReviewAsync(AddReviewExtendedData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns the Review by passing the review id</summary>
    /// <param name="id">Enter the id to get the Review details.</param>
    /// <returns>Successful</returns>
    System.Threading.Tasks.Task<ApiResponseOfReviewExtendedData> GetReviewAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method deletes a HR Review</summary>
    /// <returns>Successfully deleted review</returns>
    System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteReviewAsync(int id, long rowVersion, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is used to generate the complete HR Review form for the given review</summary>
    /// <param name="id">Enter the Review id to generate the form.</param>
    /// <returns>Successful</returns>
    System.Threading.Tasks.Task<ApiResponseOfGenerateReviewFormResponse> GenerateReviewFormAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is used to update the existing HR Review</summary>
    /// <returns>Successfully updated review</returns>
    System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateReviewAsync(int id, EditReviewExtendedData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns a filtered list of reviews</summary>
    /// <returns>List of Reviews.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfReviewData> GetReviewsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns a filtered list of HR Templates.</summary>
    /// <returns>List of HR Templates.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfTemplateMasterData> GetReviewTemplateAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method adds a new HR Template.</summary>
    /// <returns>Successfully created template.</returns>
    System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateReviewTemplateAsync(AddTemplateMasterExtendedData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns the HR Template details by id.</summary>
    /// <param name="id">Enter template id to the get the Template details.</param>
    /// <returns>Successful</returns>
    System.Threading.Tasks.Task<ApiResponseOfTemplateData> GetReviewTemplateByIdAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>The method updates an existing HR template.</summary>
    /// <returns>Successfully updated</returns>
    System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateReviewTemplateAsync(int id, EditTemplateMasterExtendedData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method deletes an existing HR Template.</summary>
    /// <returns>Template deleted successfully.</returns>
    System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteReviewTemplateAsync(int id, long rowVersion, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is to add a HR template part.</summary>
    /// <returns>Successfully created template part.</returns>
    System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateReviewTemplatePartAsync(AddTemplatePartData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is to update a HR template part.</summary>
    /// <returns>Successfully updated template part.</returns>
    System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateReviewTemplatePartAsync(int id, EditTemplatePartExtendedData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is delete a template part.</summary>
    /// <returns>Successfully deleted the template part.</returns>
    System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteReviewTemplatePartAsync(int id, long rowVersion, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns a filtered list of Reviewer Approvers.</summary>
    /// <returns>List of Reviewer Approvers.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfReviewerApproverPositionData> GetReviewerApproverPositionsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns a filtered list of Reviewer Approver Occupants.</summary>
    /// <returns>List of Reviewer Approver Occupants.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfReviewerApproverPositionOccupantsData> GetReviewerApproverPositionOccupantsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IInfringementsClient
    {
    /// <summary>Returns a filtered list of Book Registers.</summary>
    System.Threading.Tasks.Task<ApiResponseListOfBookRegisterData> GetBookRegistersAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns the list of infringement field usage codes</summary>
    /// <returns>Information for the list of infringement field usages where you can create an infringement</returns>
    System.Threading.Tasks.Task<ApiResponseListOfInfringementFieldUsageCodeData> GetInfringementFieldUsageCodesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a description details based on a particular infringement type and attribute</summary>
    /// <returns>Information for the list of infringement descriptions</returns>
    System.Threading.Tasks.Task<ApiResponseListOfInfringementDescriptionData> GetInfringementDescriptionAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a list of infringement masters</summary>
    /// <returns>Information for the list of infringement masters</returns>
    System.Threading.Tasks.Task<ApiResponseListOfInfringementMasterData> GetInfringementMastersAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a record id by creating a new infringement</summary>
    System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateInfringementAsync(PostInfringementRequest postData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is used to get a list of infringement fields based on the infringement type used while creating an infringement</summary>
    /// <returns>Information for the list of infringement fields</returns>
    System.Threading.Tasks.Task<ApiResponseListOfInfringementFieldData> GetInfringementFieldsAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Adds GPS coordinates to an infringement</summary>
    System.Threading.Tasks.Task<ApiResponseOfMessageResponse> AddGpsCoordinatesAsync(int id, GpsLocationRequest gps, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a list of infringement internal reviews</summary>
    /// <returns>Information for the list of infringement internal reviews</returns>
    System.Threading.Tasks.Task<ApiResponseListOfInfringementInternalReviewData> GetInfringementInternalReviewsAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a list of infringement names</summary>
    /// <returns>Information for the list of infringement names</returns>
    System.Threading.Tasks.Task<ApiResponseListOfInfringementNameData> GetInfringementNamesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a list of infringement status histories</summary>
    /// <returns>Information for the list of infringement status histories</returns>
    System.Threading.Tasks.Task<ApiResponseListOfInfringementStatusHistoryData> GetInfringementStatusHistoriesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns withdrawal information for an infringement</summary>
    /// <returns>Information for the infringement withdrawal</returns>
    System.Threading.Tasks.Task<ApiResponseOfInfringementWithdrawalData> GetInfringementWithdrawalAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns the list of infringement types</summary>
    /// <returns>Information for the list of infringement types. For the list of types based on user security, refer to Get Infringement Types by Access.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfInfringementTypeData> GetInfringementTypesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a list of infringement type fields</summary>
    /// <returns>Information for the list of infringement type fields</returns>
    System.Threading.Tasks.Task<ApiResponseListOfInfringementTypeFieldData> GetInfringementTypeFieldsAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a list of infringement offence codes</summary>
    /// <returns>Infringement offence codes information for the given infringement</returns>
    System.Threading.Tasks.Task<ApiResponseListOfInfringementOffenceCodeData> GetInfringementOffenceCodesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a list infringement status codes</summary>
    /// <returns>Information for the list of infringement status codes</returns>
    System.Threading.Tasks.Task<ApiResponseListOfInfringementStatusCodeData> GetInfringementStatusCodesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Gets the Infringement parameters</summary>
    System.Threading.Tasks.Task<ApiResponseOfInfringementsModuleParameterData> GetInfringementsModuleParametersAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a list of report templates associated to an infringement type</summary>
    /// <returns>Information for the report template of the infringement type</returns>
    System.Threading.Tasks.Task<ApiResponseListOfInfringementReportTemplateData> GetInfringementReportTemplatesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a record id upon adding a new infringement report template</summary>
    System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> AddReportTemplateAsync(ReportTemplateDataPost postdata, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a message upon updating an existing infringement report template</summary>
    System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateReportTemplateAsync(int id, ReportTemplateDataPost postdata, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Deletes an existing infringement report template</summary>
    /// <returns>A message is returned when the deletion is successful.</returns>
    System.Threading.Tasks.Task<object> DeleteReportTemplateAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IInventoryClient
    {
    /// <summary>Returns a filtered list of Inventory Item Locations.</summary>
    /// <returns>List of Item Locations found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfItemLocationData> GetItemLocationsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a filtered list of Item.</summary>
    /// <returns>List of Items found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfItemData> GetItemsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IMappingClient
    {
    /// <summary>This method is used to fetch the Mapping Module parameters.</summary>
    System.Threading.Tasks.Task<ApiResponseOfMPModuleParametersData> GetModuleParametersAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IMemoClient
    {
    /// <summary>This method returns a filtered list of Authority Memo Details</summary>
    /// <returns>List of Authority Memos found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfAuthorityMemoData> GetMemosAsync(string moduleReference, string formattedAccount, int? type = null, int? number = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns a filtered list of Authority Memo Types</summary>
    /// <returns>List of Authority Memo Types found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfAuthorityMemoTypeData> GetMemoTypesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IMessageClient
    {
    /// <summary>Returns a filtered list of Message Text.</summary>
    /// <returns>List of Message Text found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfMessageLineData> GetMessageTextAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns a filtered list of Messages.</summary>
    /// <returns>List of Messages found in the database.</returns>
    System.Threading.Tasks.Task<ApiResponseListOfMessageLineData> GetMessageHeaderAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IMobileAssetsAppClient
    {
    /// <summary>This method creates an asset from the supplied details</summary>
    System.Threading.Tasks.Task<ApiResponseOfMobileAssetPostResponse> CreateAssetAsync(MobileAssetDataPost postdata, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns a list of assets to the location map view based on the input conditions</summary>
    System.Threading.Tasks.Task<ApiResponseListOfMobileAssetCvrData> AssetCvrSearchAsync(string description = null, string facilityName = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method updates an asset while updating the current location</summary>
    System.Threading.Tasks.Task<ApiResponseOfMobileAssetPostResponse> UpdateAssetAsync(int id, MobileAssetDataPut postdata, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns a list of assets based on the input values</summary>
    /// <returns>Information for the mobile asset search result</returns>
    System.Threading.Tasks.Task<ApiResponseListOfMobileAssetSearchResult> AssetSearchAsync(MobileAssetSearchRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns the list of array of objects instead of array of object, where each object property will represent values to asset entity properties</summary>
    System.Threading.Tasks.Task<object> AssetSearchArraysAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns the attachment meta data (details of document attachment, object of Document database entity) as an array of objects</summary>
    /// <returns>Responses to the document attachment access: Response Item</returns>
    System.Threading.Tasks.Task<ApiResponseListOfAttachmentMetadataResponse> GetAttachmentMetadataAsync(AttachmentMetadataRequest postData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <param name="externalDocumentType">e.g. Facility Image</param>
    System.Threading.Tasks.Task<object> AttachmentUploadAsync(string moduleReference, string formattedAccount, FileParameter fileUpload, string externalDocumentType, string filename, string description = null, bool? onHold = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <param name="id">Document attachment id</param>
    System.Threading.Tasks.Task<object> AttachmentAsync(string id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Send error details to the maintainer</summary>
    System.Threading.Tasks.Task<object> ErrorEmailAsync(ErrorRequest requestDto, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns a valid token as an object in case a valid username and password are supplied. In case username and password are invalid API returns an empty list of objects.</summary>
    /// <returns>Successful operation.</returns>
    System.Threading.Tasks.Task<object> LoginAsync(ModuleLoginRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is used to get any of the following model or combinations of models. Module Appliction System Parameter ( Container System Parameter ) Geographic Locations Container User Store</summary>
    System.Threading.Tasks.Task<ApiResponseMultiOfMobileAssetsAppLookupResponse> LookupsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns client configuration data required to configure the Mobile Application. This data is fetched from the Mobile Asset Module tables</summary>
    System.Threading.Tasks.Task<ApiResponseOfMobileMasterData> GetMobileMasterDataAsync(string clientSecret, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is used to get the module level parameters for the mobile application</summary>
    System.Threading.Tasks.Task<ApiResponseOfMobileAssetModuleParameterData> ModuleParmsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is to search an address in property module which is being used in mobile app search by unit, house or street / rapidsearch : Returns a list of parcel addresses with title and description</summary>
    /// <returns>Responses to the list of parcel addresses</returns>
    System.Threading.Tasks.Task<ApiResponseListOfParcelAddressWithTitleData> PropertySearchAsync(int? unitNumber = null, string unitAlpha = null, int? houseNumber = null, string houseAlpha = null, int? houseEndNumber = null, string houseEndAlpha = null, string streetName = null, string streetTypeCode = null, string suburb = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is to request a refresh of the authentication token</summary>
    System.Threading.Tasks.Task<object> RefreshAccessTokenAsync(RefreshAccessTokenRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>post store details to myAuthority and updates user store columns for user</summary>
    System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> PostApiModuleUserDataAsync(ApiModuleUserStoreBasicData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>delete user record in myAuthority and delete user store details for login user to mobile app</summary>
    System.Threading.Tasks.Task<object> DeleteApiModuleUserStoreAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IMobileInfringementAppClient
    {
    /// <summary>This method returns a list of metadata for all attachments</summary>
    /// <returns>Responses to the document attachment access: Response Item</returns>
    System.Threading.Tasks.Task<ApiResponseListOfAttachmentMetadataResponse> GetAttachmentMetadataAsync(AttachmentMetadataRequest postData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <param name="externalDocumentType">e.g. Infringement Image</param>
    /// <returns>Attachment is created successfully</returns>
    System.Threading.Tasks.Task<object> AttachmentUploadAsync(string moduleReference, string formattedAccount, FileParameter fileUpload, string externalDocumentType, string filename, string description = null, bool? onHold = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <param name="id">attachment id</param>
    /// <returns>Requested attachment is returned</returns>
    System.Threading.Tasks.Task<object> AttachmentAsync(string id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>An email is sent to the maintainer</summary>
    /// <returns>Email has been sent to the Maintainer</returns>
    System.Threading.Tasks.Task<object> ErrorEmailAsync(ErrorRequest requestDto, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is to create an infringement from a mobile app</summary>
    System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateInfringementAsync(PostMobileInfringementRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns a valid token as an object in case a valid username and password are supplied. In case username and password are invalid API returns an empty list of objects.</summary>
    System.Threading.Tasks.Task<object> LoginAsync(ModuleLoginRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Gets the And Infringements Application System Parameter And Infringements Geographic Locations And Infringements User Store And Infringement Types</summary>
    System.Threading.Tasks.Task<ApiResponseOfMobileInfringementAppLookupResponse> LookupsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is get the client configuration data required to configure the Mobile Infringements Application</summary>
    System.Threading.Tasks.Task<ApiResponseOfMobileMasterData> GetMobileMasterDataAsync(string clientSecret, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Returns the module parameters for the mobile application</summary>
    System.Threading.Tasks.Task<ApiResponseOfMobileInfringementAppModuleParameters> ModuleParmsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is to request a refresh of the authentication token</summary>
    System.Threading.Tasks.Task<object> RefreshAccessTokenAsync(RefreshAccessTokenRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>post store details to myAuthority and updates user store columns for user</summary>
    System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> PostApiModuleUserDataAsync(ApiModuleUserStoreBasicData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>delete user record in myAuthority and delete user store details for login user to mobile app</summary>
    System.Threading.Tasks.Task<object> DeleteApiModuleUserStoreAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IMobileInspectionAppClient
    {
    /// <summary>This method is When there is an inspections module, asset search will return a list of inspections based on the input conditions</summary>
    /// <returns>Information for the mobile asset search response</returns>
    System.Threading.Tasks.Task<ApiResponseListOfMobileAppAssetSearchResponse> AssetSearchAsync(MobileAppAssetSearchRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method returns the attachment meta-data (details of document attachment, object of Document database entity) as an array of objects</summary>
    /// <returns>Responses to the document attachment access: Response Item</returns>
    System.Threading.Tasks.Task<ApiResponseListOfAttachmentMetadataResponse> GetAttachmentMetadataAsync(AttachmentMetadataRequest postData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <param name="externalDocumentType">e.g. Inspection Image</param>
    System.Threading.Tasks.Task<object> AttachmentUploadAsync(string moduleReference, string formattedAccount, FileParameter fileUpload, string externalDocumentType, string filename, string description = null, bool? onHold = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <param name="id">Document attachment id</param>
    System.Threading.Tasks.Task<object> AttachmentAsync(string id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>When there are complete fields in the checklist, the checklist entries are updated, and the task is closed.</summary>
    System.Threading.Tasks.Task<object> UpdateChecklistAndCloseTaskAsync(ChecklistUpdateAndCloseTaskRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>Email error</summary>
    /// <returns>Response for the send error email request</returns>
    System.Threading.Tasks.Task<object> ErrorEmailAsync(ErrorRequest requestDto, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>When an inspections module exists, inspection search returns a list of inspections based on the input conditions.</summary>
    System.Threading.Tasks.Task<ApiResponseOfMobileAppInspectionSearchResponse> InspectionSearchAsync(MobileAppInspectionSearchRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is used to provide a real credentials and get the validated token</summary>
    System.Threading.Tasks.Task<object> LoginAsync(ModuleLoginRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is for Retrieve and and of the groups including Inspections Application System Parameter Inspections Geographic Locations Inspections Property Users this will return the information for groups of Lookup data</summary>
    System.Threading.Tasks.Task<ApiResponseOfInspectionAppLookupResponse> LookupsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is get the client configuration data required to configure the Inspections Mobile Application</summary>
    System.Threading.Tasks.Task<ApiResponseOfMobileMasterData> GetMobileMasterDataAsync(string clientSecret, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is to get the module level parameters and this will  return the module parameters for the mobile application</summary>
    System.Threading.Tasks.Task<ApiResponseOfInspectionAppModuleParameters> ModuleParmsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method is to get a new authentication token.</summary>
    System.Threading.Tasks.Task<object> RefreshAccessTokenAsync(RefreshAccessTokenRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    /// <summary>This method will create a work order for an asset if the asset is identified to be in risk based on the inspection.</summary>
    System.Threading.Tasks.Task<ApiResponseOfInspectionCreateWorkOrderResponse> CreateWorkOrderAsync(InspectionCreateWorkOrderRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }

}
