#pragma warning disable 1591

namespace DorsaRix.Connectors.V80.DorsaRixV80 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Description;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="srvSoap", Namespace="http://tempuri.org/")]
    public partial class srv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback UploadTiffAsPDFOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTiffAsPDFWithHandlerOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadDocumentWithHandlerOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadDocumentWithHandler1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadDocumentWithHandler2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadDocumentWithHandler3OperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadNewDocumentWidthHandlerOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadDocument1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadDocument2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadDocument3OperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadDocument4OperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterEmail1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterEmail2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ServerSideImportOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDocumentUsingTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsLockPossibleOperationCompleted;
        
        private System.Threading.SendOrPostCallback LockOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnLockOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmptyRecycleBinOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurgeRecycleBinItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback RestoreRecycleBinItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecycleBinContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeleteLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderCatalogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderStatisticsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getApplicationParametersOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDomainsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMemberDomainsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback ArchiveDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnarchiveDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback DomainExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateFlowDefOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateFlowDef1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFlowStepDefOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFlowStepDef1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFlowTaskDefOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDomainFlowsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderFlowsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFlowDefOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublishingRequirementsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCoWorkersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeUserStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeUserPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserPreferencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGlobalGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDomainGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocalGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateUserGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUsergroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserGroupNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserGroupMembersOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUsergroupMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUsergroupMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDomainMembersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDomainUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocalUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManagersOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserAsDomainMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserFromDomainMembershipOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserGroupAsDomainMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserGroupFromDomainMembershipOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddManagerToDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveManagerFromDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNextSearchPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPreviousSearchPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRandDScheduleInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRandDSchedulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateRandDScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateRandDScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRandDScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDocumentTypeDefOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDocumentTypeDefOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTagDefintionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPropertySetDefinitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPropertySetDefinitions1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPropertySetFieldOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPropertySetDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreatePropertySetDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePropertySetDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePropertySetDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPropertySetFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPropertySetLookupFieldParametersForMYSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPropertySetLookupFieldParametersForSQLServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPropertySetLookupFieldParametersForORACLEOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPropertySetFieldOptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePropertySetFieldOptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePropertySetFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback MaintenanceBeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback ServerInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAddInInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAddInPartOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateTicketforUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthenticateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthenticateUser1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RenewTicketOperationCompleted;
        
        private System.Threading.SendOrPostCallback isValidTicketOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DocumentAccessAllowedOperationCompleted;
        
        private System.Threading.SendOrPostCallback FolderAccessAllowedOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateFolder1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteFolderOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnpublishDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublishDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDocumentVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubscribersOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserToFolderSubscribersOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserToDocumentSubscribersOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserFromFolderSubscribersOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserFromDocumentSubscribersOperationCompleted;
        
        private System.Threading.SendOrPostCallback FolderExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FolderExists1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubFoldersCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetParentFolderIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentVersionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentAbstractOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentTextOnlyContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionTextOnlyContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocumentTextOnlyContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetVersionTextOnlyContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentCommentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssociationTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssociateDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssociateFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveAssociationOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssociatedDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssociatedFoldersOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssociatedFoldersAndDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTasksOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDueTaskDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDocumentCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentViewLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentReadLogHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentKeywordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPropertySetsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPropertySetRowOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePropertySetRowOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePropertySetRowOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOwnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetOwnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderRulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetFolderRulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFolderPropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDocumentPropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDocumentProperties1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDocumentTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitDocumentToFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitDocumentToFlow1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocumentCompletionStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocumentImportanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderRandDScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentRandDScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocumentRandDScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocumentRetentionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDocumentKeywordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccessListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccessListHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAccessListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplyInheritedAccessListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DocumentExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DocumentExists1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubscriptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFavoritesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMyDocumentsAndFoldersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckedoutDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecentDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDownloadQueOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFoldersAndDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFoldersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFoldersAndDocuments1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFoldersAndDocuments2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFoldersAndDocumentsByPage2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolders1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocuments1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFoldersByPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentsByPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFoldersAndDocumentsByPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadZipOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadDocumentVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDownloadInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDownloadInfoByVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDownloadHandlerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDownloadHandlerByVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadFileChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDocumentShortcutOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateUploadHandlerOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDownloadHandlerOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUploadHandlerOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileChunkOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        private UploadTiffAsPDFCompletedEventHandler uploadTiffAsPDFCompletedHandler;
        private UploadTiffAsPDFWithHandlerCompletedEventHandler uploadTiffAsPDFWithHandlerCompletedHandler;
        private UploadDocumentWithHandlerCompletedEventHandler uploadDocumentWithHandlerCompletedHandler;
        private UploadDocumentWithHandler1CompletedEventHandler uploadDocumentWithHandler1CompletedHandler;
        private UploadDocumentWithHandler2CompletedEventHandler uploadDocumentWithHandler2CompletedHandler;
        private UploadDocumentWithHandler3CompletedEventHandler uploadDocumentWithHandler3CompletedHandler;
        private UploadNewDocumentWidthHandlerCompletedEventHandler uploadNewDocumentWidthHandlerCompletedHandler;
        private UploadDocumentCompletedEventHandler uploadDocumentCompletedHandler;
        private UploadDocument1CompletedEventHandler uploadDocument1CompletedHandler;
        private UploadDocument2CompletedEventHandler uploadDocument2CompletedHandler;
        private UploadDocument3CompletedEventHandler uploadDocument3CompletedHandler;
        private UploadDocument4CompletedEventHandler uploadDocument4CompletedHandler;
        private RegisterEmailCompletedEventHandler registerEmailCompletedHandler;
        private RegisterEmail1CompletedEventHandler registerEmail1CompletedHandler;
        private RegisterEmail2CompletedEventHandler registerEmail2CompletedHandler;
        private ServerSideImportCompletedEventHandler serverSideImportCompletedHandler;
        private CreateDocumentUsingTemplateCompletedEventHandler createDocumentUsingTemplateCompletedHandler;
        private IsLockPossibleCompletedEventHandler isLockPossibleCompletedHandler;
        private LockCompletedEventHandler lockCompletedHandler;
        private UnLockCompletedEventHandler unLockCompletedHandler;
        private EmptyRecycleBinCompletedEventHandler emptyRecycleBinCompletedHandler;
        private PurgeRecycleBinItemCompletedEventHandler purgeRecycleBinItemCompletedHandler;
        private RestoreRecycleBinItemCompletedEventHandler restoreRecycleBinItemCompletedHandler;
        private GetRecycleBinContentCompletedEventHandler getRecycleBinContentCompletedHandler;
        private GetDeleteLogCompletedEventHandler getDeleteLogCompletedHandler;
        private GetFolderCatalogCompletedEventHandler getFolderCatalogCompletedHandler;
        private GetFolderStatisticsCompletedEventHandler getFolderStatisticsCompletedHandler;
        private getApplicationParametersCompletedEventHandler getApplicationParametersCompletedHandler;
        private CreateDomainCompletedEventHandler createDomainCompletedHandler;
        private DeleteDomainCompletedEventHandler deleteDomainCompletedHandler;
        private GetDomainsCompletedEventHandler getDomainsCompletedHandler;
        private GetMemberDomainsCompletedEventHandler getMemberDomainsCompletedHandler;
        private GetDomainCompletedEventHandler getDomainCompletedHandler;
        private UpdateDomainCompletedEventHandler updateDomainCompletedHandler;
        private ArchiveDomainCompletedEventHandler archiveDomainCompletedHandler;
        private UnarchiveDomainCompletedEventHandler unarchiveDomainCompletedHandler;
        private DomainExistsCompletedEventHandler domainExistsCompletedHandler;
        private CreateFlowDefCompletedEventHandler createFlowDefCompletedHandler;
        private CreateFlowDef1CompletedEventHandler createFlowDef1CompletedHandler;
        private AddFlowStepDefCompletedEventHandler addFlowStepDefCompletedHandler;
        private AddFlowStepDef1CompletedEventHandler addFlowStepDef1CompletedHandler;
        private AddFlowTaskDefCompletedEventHandler addFlowTaskDefCompletedHandler;
        private GetDomainFlowsCompletedEventHandler getDomainFlowsCompletedHandler;
        private GetFolderFlowsCompletedEventHandler getFolderFlowsCompletedHandler;
        private GetFlowDefCompletedEventHandler getFlowDefCompletedHandler;
        private GetPublishingRequirementsCompletedEventHandler getPublishingRequirementsCompletedHandler;
        private GetAllUsersCompletedEventHandler getAllUsersCompletedHandler;
        private GetCoWorkersCompletedEventHandler getCoWorkersCompletedHandler;
        private GetUserCompletedEventHandler getUserCompletedHandler;
        private CreateUserCompletedEventHandler createUserCompletedHandler;
        private UpdateUserProfileCompletedEventHandler updateUserProfileCompletedHandler;
        private ChangeUserStatusCompletedEventHandler changeUserStatusCompletedHandler;
        private ChangeUserPasswordCompletedEventHandler changeUserPasswordCompletedHandler;
        private UpdateUserEmailCompletedEventHandler updateUserEmailCompletedHandler;
        private UpdateUserPreferencesCompletedEventHandler updateUserPreferencesCompletedHandler;
        private DeleteUserCompletedEventHandler deleteUserCompletedHandler;
        private GetUserGroupCompletedEventHandler getUserGroupCompletedHandler;
        private GetGlobalGroupsCompletedEventHandler getGlobalGroupsCompletedHandler;
        private GetDomainGroupsCompletedEventHandler getDomainGroupsCompletedHandler;
        private GetLocalGroupsCompletedEventHandler getLocalGroupsCompletedHandler;
        private CreateUserGroupCompletedEventHandler createUserGroupCompletedHandler;
        private DeleteUsergroupCompletedEventHandler deleteUsergroupCompletedHandler;
        private UpdateUserGroupNameCompletedEventHandler updateUserGroupNameCompletedHandler;
        private GetUserGroupMembersCompletedEventHandler getUserGroupMembersCompletedHandler;
        private AddUsergroupMemberCompletedEventHandler addUsergroupMemberCompletedHandler;
        private RemoveUsergroupMemberCompletedEventHandler removeUsergroupMemberCompletedHandler;
        private GetDomainMembersCompletedEventHandler getDomainMembersCompletedHandler;
        private GetDomainUsersCompletedEventHandler getDomainUsersCompletedHandler;
        private GetLocalUsersCompletedEventHandler getLocalUsersCompletedHandler;
        private GetManagersCompletedEventHandler getManagersCompletedHandler;
        private AddUserAsDomainMemberCompletedEventHandler addUserAsDomainMemberCompletedHandler;
        private RemoveUserFromDomainMembershipCompletedEventHandler removeUserFromDomainMembershipCompletedHandler;
        private AddUserGroupAsDomainMemberCompletedEventHandler addUserGroupAsDomainMemberCompletedHandler;
        private RemoveUserGroupFromDomainMembershipCompletedEventHandler removeUserGroupFromDomainMembershipCompletedHandler;
        private AddManagerToDomainCompletedEventHandler addManagerToDomainCompletedHandler;
        private RemoveManagerFromDomainCompletedEventHandler removeManagerFromDomainCompletedHandler;
        private SearchCompletedEventHandler searchCompletedHandler;
        private GetNextSearchPageCompletedEventHandler getNextSearchPageCompletedHandler;
        private GetPreviousSearchPageCompletedEventHandler getPreviousSearchPageCompletedHandler;
        private GetRandDScheduleInfoCompletedEventHandler getRandDScheduleInfoCompletedHandler;
        private GetRandDSchedulesCompletedEventHandler getRandDSchedulesCompletedHandler;
        private CreateRandDScheduleCompletedEventHandler createRandDScheduleCompletedHandler;
        private UpdateRandDScheduleCompletedEventHandler updateRandDScheduleCompletedHandler;
        private DeleteRandDScheduleCompletedEventHandler deleteRandDScheduleCompletedHandler;
        private GetDocumentTypesCompletedEventHandler getDocumentTypesCompletedHandler;
        private CreateDocumentTypeDefCompletedEventHandler createDocumentTypeDefCompletedHandler;
        private UpdateDocumentTypeDefCompletedEventHandler updateDocumentTypeDefCompletedHandler;
        private GetTagDefintionsCompletedEventHandler getTagDefintionsCompletedHandler;
        private GetPropertySetDefinitionsCompletedEventHandler getPropertySetDefinitionsCompletedHandler;
        private GetPropertySetDefinitions1CompletedEventHandler getPropertySetDefinitions1CompletedHandler;
        private GetPropertySetFieldOptionsCompletedEventHandler getPropertySetFieldOptionsCompletedHandler;
        private GetPropertySetDefinitionCompletedEventHandler getPropertySetDefinitionCompletedHandler;
        private CreatePropertySetDefinitionCompletedEventHandler createPropertySetDefinitionCompletedHandler;
        private UpdatePropertySetDefinitionCompletedEventHandler updatePropertySetDefinitionCompletedHandler;
        private DeletePropertySetDefinitionCompletedEventHandler deletePropertySetDefinitionCompletedHandler;
        private AddPropertySetFieldCompletedEventHandler addPropertySetFieldCompletedHandler;
        private SetPropertySetLookupFieldParametersForMYSQLCompletedEventHandler setPropertySetLookupFieldParametersForMYSQLCompletedHandler;
        private SetPropertySetLookupFieldParametersForSQLServerCompletedEventHandler setPropertySetLookupFieldParametersForSQLServerCompletedHandler;
        private SetPropertySetLookupFieldParametersForORACLECompletedEventHandler setPropertySetLookupFieldParametersForORACLECompletedHandler;
        private AddPropertySetFieldOptionCompletedEventHandler addPropertySetFieldOptionCompletedHandler;
        private DeletePropertySetFieldOptionCompletedEventHandler deletePropertySetFieldOptionCompletedHandler;
        private DeletePropertySetFieldCompletedEventHandler deletePropertySetFieldCompletedHandler;
        private MaintenanceBeatCompletedEventHandler maintenanceBeatCompletedHandler;
        private ServerInfoCompletedEventHandler serverInfoCompletedHandler;
        private GetAddInInfoCompletedEventHandler getAddInInfoCompletedHandler;
        private GetAddInPartCompletedEventHandler getAddInPartCompletedHandler;
        private LogOutCompletedEventHandler logOutCompletedHandler;
        private CreateTicketforUserCompletedEventHandler createTicketforUserCompletedHandler;
        private AuthenticateUserCompletedEventHandler authenticateUserCompletedHandler;
        private AuthenticateUser1CompletedEventHandler authenticateUser1CompletedHandler;
        private RenewTicketCompletedEventHandler renewTicketCompletedHandler;
        private isValidTicketCompletedEventHandler isValidTicketCompletedHandler;
        private UserExistsCompletedEventHandler userExistsCompletedHandler;
        private DocumentAccessAllowedCompletedEventHandler documentAccessAllowedCompletedHandler;
        private FolderAccessAllowedCompletedEventHandler folderAccessAllowedCompletedHandler;
        private CreateFolderCompletedEventHandler createFolderCompletedHandler;
        private CreateFolder1CompletedEventHandler createFolder1CompletedHandler;
        private DeleteFolderCompletedEventHandler deleteFolderCompletedHandler;
        private DeleteDocumentCompletedEventHandler deleteDocumentCompletedHandler;
        private UnpublishDocumentCompletedEventHandler unpublishDocumentCompletedHandler;
        private PublishDocumentCompletedEventHandler publishDocumentCompletedHandler;
        private DeleteDocumentVersionCompletedEventHandler deleteDocumentVersionCompletedHandler;
        private GetSubscribersCompletedEventHandler getSubscribersCompletedHandler;
        private AddUserToFolderSubscribersCompletedEventHandler addUserToFolderSubscribersCompletedHandler;
        private AddUserToDocumentSubscribersCompletedEventHandler addUserToDocumentSubscribersCompletedHandler;
        private RemoveUserFromFolderSubscribersCompletedEventHandler removeUserFromFolderSubscribersCompletedHandler;
        private RemoveUserFromDocumentSubscribersCompletedEventHandler removeUserFromDocumentSubscribersCompletedHandler;
        private FolderExistsCompletedEventHandler folderExistsCompletedHandler;
        private FolderExists1CompletedEventHandler folderExists1CompletedHandler;
        private GetSubFoldersCountCompletedEventHandler getSubFoldersCountCompletedHandler;
        private GetParentFolderIDsCompletedEventHandler getParentFolderIDsCompletedHandler;
        private GetFolderCompletedEventHandler getFolderCompletedHandler;
        private GetDocumentCompletedEventHandler getDocumentCompletedHandler;
        private GetDocumentVersionsCompletedEventHandler getDocumentVersionsCompletedHandler;
        private GetDocumentAbstractCompletedEventHandler getDocumentAbstractCompletedHandler;
        private GetDocumentTextOnlyContentCompletedEventHandler getDocumentTextOnlyContentCompletedHandler;
        private GetVersionTextOnlyContentCompletedEventHandler getVersionTextOnlyContentCompletedHandler;
        private SetDocumentTextOnlyContentCompletedEventHandler setDocumentTextOnlyContentCompletedHandler;
        private SetVersionTextOnlyContentCompletedEventHandler setVersionTextOnlyContentCompletedHandler;
        private GetDocumentCommentsCompletedEventHandler getDocumentCommentsCompletedHandler;
        private AssociationTypesCompletedEventHandler associationTypesCompletedHandler;
        private AssociateDocumentCompletedEventHandler associateDocumentCompletedHandler;
        private AssociateFolderCompletedEventHandler associateFolderCompletedHandler;
        private RemoveAssociationCompletedEventHandler removeAssociationCompletedHandler;
        private AssociatedDocumentsCompletedEventHandler associatedDocumentsCompletedHandler;
        private AssociatedFoldersCompletedEventHandler associatedFoldersCompletedHandler;
        private AssociatedFoldersAndDocumentsCompletedEventHandler associatedFoldersAndDocumentsCompletedHandler;
        private getTasksCompletedEventHandler getTasksCompletedHandler;
        private GetDueTaskDocumentsCompletedEventHandler getDueTaskDocumentsCompletedHandler;
        private AddDocumentCommentCompletedEventHandler addDocumentCommentCompletedHandler;
        private DeleteDocumentCommentCompletedEventHandler deleteDocumentCommentCompletedHandler;
        private GetDocumentViewLogCompletedEventHandler getDocumentViewLogCompletedHandler;
        private GetDocumentReadLogHistoryCompletedEventHandler getDocumentReadLogHistoryCompletedHandler;
        private GetDocumentKeywordsCompletedEventHandler getDocumentKeywordsCompletedHandler;
        private GetPropertySetsCompletedEventHandler getPropertySetsCompletedHandler;
        private AddPropertySetRowCompletedEventHandler addPropertySetRowCompletedHandler;
        private UpdatePropertySetRowCompletedEventHandler updatePropertySetRowCompletedHandler;
        private DeletePropertySetRowCompletedEventHandler deletePropertySetRowCompletedHandler;
        private GetOwnerCompletedEventHandler getOwnerCompletedHandler;
        private SetOwnerCompletedEventHandler setOwnerCompletedHandler;
        private GetFolderRulesCompletedEventHandler getFolderRulesCompletedHandler;
        private SetFolderRulesCompletedEventHandler setFolderRulesCompletedHandler;
        private UpdateFolderPropertiesCompletedEventHandler updateFolderPropertiesCompletedHandler;
        private UpdateDocumentPropertiesCompletedEventHandler updateDocumentPropertiesCompletedHandler;
        private UpdateDocumentProperties1CompletedEventHandler updateDocumentProperties1CompletedHandler;
        private UpdateDocumentTypeCompletedEventHandler updateDocumentTypeCompletedHandler;
        private SubmitDocumentToFlowCompletedEventHandler submitDocumentToFlowCompletedHandler;
        private SubmitDocumentToFlow1CompletedEventHandler submitDocumentToFlow1CompletedHandler;
        private SetDocumentCompletionStatusCompletedEventHandler setDocumentCompletionStatusCompletedHandler;
        private SetDocumentImportanceCompletedEventHandler setDocumentImportanceCompletedHandler;
        private GetFolderRandDScheduleCompletedEventHandler getFolderRandDScheduleCompletedHandler;
        private GetDocumentRandDScheduleCompletedEventHandler getDocumentRandDScheduleCompletedHandler;
        private SetDocumentRandDScheduleCompletedEventHandler setDocumentRandDScheduleCompletedHandler;
        private SetDocumentRetentionCompletedEventHandler setDocumentRetentionCompletedHandler;
        private UpdateDocumentKeywordsCompletedEventHandler updateDocumentKeywordsCompletedHandler;
        private GetAccessListCompletedEventHandler getAccessListCompletedHandler;
        private GetAccessListHistoryCompletedEventHandler getAccessListHistoryCompletedHandler;
        private SetAccessListCompletedEventHandler setAccessListCompletedHandler;
        private ApplyInheritedAccessListCompletedEventHandler applyInheritedAccessListCompletedHandler;
        private DocumentExistsCompletedEventHandler documentExistsCompletedHandler;
        private DocumentExists1CompletedEventHandler documentExists1CompletedHandler;
        private GetDocumentsCompletedEventHandler getDocumentsCompletedHandler;
        private GetSubscriptionsCompletedEventHandler getSubscriptionsCompletedHandler;
        private GetFavoritesCompletedEventHandler getFavoritesCompletedHandler;
        private GetMyDocumentsAndFoldersCompletedEventHandler getMyDocumentsAndFoldersCompletedHandler;
        private GetCheckedoutDocumentsCompletedEventHandler getCheckedoutDocumentsCompletedHandler;
        private GetRecentDocumentsCompletedEventHandler getRecentDocumentsCompletedHandler;
        private GetDownloadQueCompletedEventHandler getDownloadQueCompletedHandler;
        private GetFoldersAndDocumentsCompletedEventHandler getFoldersAndDocumentsCompletedHandler;
        private GetFoldersCompletedEventHandler getFoldersCompletedHandler;
        private GetFoldersAndDocuments1CompletedEventHandler getFoldersAndDocuments1CompletedHandler;
        private GetFoldersAndDocuments2CompletedEventHandler getFoldersAndDocuments2CompletedHandler;
        private GetFoldersAndDocumentsByPage2CompletedEventHandler getFoldersAndDocumentsByPage2CompletedHandler;
        private GetFolders1CompletedEventHandler getFolders1CompletedHandler;
        private GetDocuments1CompletedEventHandler getDocuments1CompletedHandler;
        private GetFoldersByPageCompletedEventHandler getFoldersByPageCompletedHandler;
        private GetDocumentsByPageCompletedEventHandler getDocumentsByPageCompletedHandler;
        private GetFoldersAndDocumentsByPageCompletedEventHandler getFoldersAndDocumentsByPageCompletedHandler;
        private MoveCompletedEventHandler moveCompletedHandler;
        private CopyCompletedEventHandler copyCompletedHandler;
        private DownloadZipCompletedEventHandler downloadZipCompletedHandler;
        private DownloadDocumentCompletedEventHandler downloadDocumentCompletedHandler;
        private DownloadDocumentVersionCompletedEventHandler downloadDocumentVersionCompletedHandler;
        private GetDownloadInfoCompletedEventHandler getDownloadInfoCompletedHandler;
        private GetDownloadInfoByVersionCompletedEventHandler getDownloadInfoByVersionCompletedHandler;
        private GetDownloadHandlerCompletedEventHandler getDownloadHandlerCompletedHandler;
        private GetDownloadHandlerByVersionCompletedEventHandler getDownloadHandlerByVersionCompletedHandler;
        private DownloadFileChunkCompletedEventHandler downloadFileChunkCompletedHandler;
        private CreateDocumentShortcutCompletedEventHandler createDocumentShortcutCompletedHandler;
        private CreateURLCompletedEventHandler createURLCompletedHandler;
        private CreateUploadHandlerCompletedEventHandler createUploadHandlerCompletedHandler;
        private DeleteDownloadHandlerCompletedEventHandler deleteDownloadHandlerCompletedHandler;
        private DeleteUploadHandlerCompletedEventHandler deleteUploadHandlerCompletedHandler;
        private UploadFileChunkCompletedEventHandler uploadFileChunkCompletedHandler;
    }
}

#pragma warning restore 1591
