namespace WebServicesApi {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssociateDocument", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AssociateDocumentRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DocumentPath;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string AssociateWith_ItemPath;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int AssociationTypeID;
        
        public AssociateDocumentRequest() {
        }
        
        public AssociateDocumentRequest(string AuthenticationTicket, string DocumentPath, string AssociateWith_ItemPath, int AssociationTypeID) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DocumentPath = DocumentPath;
            this.AssociateWith_ItemPath = AssociateWith_ItemPath;
            this.AssociationTypeID = AssociationTypeID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssociateDocumentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AssociateDocumentResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement AssociateDocumentResult;
        
        public AssociateDocumentResponse() {
        }
        
        public AssociateDocumentResponse(System.Xml.Linq.XElement AssociateDocumentResult) {
            this.AssociateDocumentResult = AssociateDocumentResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssociateFolder", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AssociateFolderRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string FolderPath;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string AssociateWith_ItemPath;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int AssociationTypeID;
        
        public AssociateFolderRequest() {
        }
        
        public AssociateFolderRequest(string AuthenticationTicket, string FolderPath, string AssociateWith_ItemPath, int AssociationTypeID) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.FolderPath = FolderPath;
            this.AssociateWith_ItemPath = AssociateWith_ItemPath;
            this.AssociationTypeID = AssociationTypeID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssociateFolderResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AssociateFolderResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement AssociateFolderResult;
        
        public AssociateFolderResponse() {
        }
        
        public AssociateFolderResponse(System.Xml.Linq.XElement AssociateFolderResult) {
            this.AssociateFolderResult = AssociateFolderResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveAssociation", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class RemoveAssociationRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ItemPath;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string AssociationWith_ItemPath;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool IsReverseAssociation;
        
        public RemoveAssociationRequest() {
        }
        
        public RemoveAssociationRequest(string AuthenticationTicket, string ItemPath, string AssociationWith_ItemPath, bool IsReverseAssociation) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.ItemPath = ItemPath;
            this.AssociationWith_ItemPath = AssociationWith_ItemPath;
            this.IsReverseAssociation = IsReverseAssociation;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveAssociationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class RemoveAssociationResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement RemoveAssociationResult;
        
        public RemoveAssociationResponse() {
        }
        
        public RemoveAssociationResponse(System.Xml.Linq.XElement RemoveAssociationResult) {
            this.RemoveAssociationResult = RemoveAssociationResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssociatedDocuments", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AssociatedDocumentsRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ItemPath;
        
        public AssociatedDocumentsRequest() {
        }
        
        public AssociatedDocumentsRequest(string AuthenticationTicket, string ItemPath) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.ItemPath = ItemPath;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssociatedDocumentsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AssociatedDocumentsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement AssociatedDocumentsResult;
        
        public AssociatedDocumentsResponse() {
        }
        
        public AssociatedDocumentsResponse(System.Xml.Linq.XElement AssociatedDocumentsResult) {
            this.AssociatedDocumentsResult = AssociatedDocumentsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssociatedFolders", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AssociatedFoldersRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ItemPath;
        
        public AssociatedFoldersRequest() {
        }
        
        public AssociatedFoldersRequest(string AuthenticationTicket, string ItemPath) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.ItemPath = ItemPath;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssociatedFoldersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AssociatedFoldersResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement AssociatedFoldersResult;
        
        public AssociatedFoldersResponse() {
        }
        
        public AssociatedFoldersResponse(System.Xml.Linq.XElement AssociatedFoldersResult) {
            this.AssociatedFoldersResult = AssociatedFoldersResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssociatedFoldersAndDocuments", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AssociatedFoldersAndDocumentsRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ItemPath;
        
        public AssociatedFoldersAndDocumentsRequest() {
        }
        
        public AssociatedFoldersAndDocumentsRequest(string AuthenticationTicket, string ItemPath) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.ItemPath = ItemPath;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssociatedFoldersAndDocumentsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AssociatedFoldersAndDocumentsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement AssociatedFoldersAndDocumentsResult;
        
        public AssociatedFoldersAndDocumentsResponse() {
        }
        
        public AssociatedFoldersAndDocumentsResponse(System.Xml.Linq.XElement AssociatedFoldersAndDocumentsResult) {
            this.AssociatedFoldersAndDocumentsResult = AssociatedFoldersAndDocumentsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTasks", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class getTasksRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string xmlcriteria;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string SortBy;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool AscendingOrder;
        
        public getTasksRequest() {
        }
        
        public getTasksRequest(string AuthenticationTicket, string xmlcriteria, string SortBy, bool AscendingOrder) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.xmlcriteria = xmlcriteria;
            this.SortBy = SortBy;
            this.AscendingOrder = AscendingOrder;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTasksResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class getTasksResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement getTasksResult;
        
        public getTasksResponse() {
        }
        
        public getTasksResponse(System.Xml.Linq.XElement getTasksResult) {
            this.getTasksResult = getTasksResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTask", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetTaskRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authenticationTicket;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int taskId;
        
        public GetTaskRequest() {
        }
        
        public GetTaskRequest(string authenticationTicket, int taskId) {
            this.authenticationTicket = authenticationTicket;
            this.taskId = taskId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetTaskResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetTaskResult;
        
        public GetTaskResponse() {
        }
        
        public GetTaskResponse(System.Xml.Linq.XElement GetTaskResult) {
            this.GetTaskResult = GetTaskResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CompleteTask", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class CompleteTaskRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int taskId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string comments;
        
        public CompleteTaskRequest() {
        }
        
        public CompleteTaskRequest(string AuthenticationTicket, int taskId, string comments) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.taskId = taskId;
            this.comments = comments;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CompleteTaskResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class CompleteTaskResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement CompleteTaskResult;
        
        public CompleteTaskResponse() {
        }
        
        public CompleteTaskResponse(System.Xml.Linq.XElement CompleteTaskResult) {
            this.CompleteTaskResult = CompleteTaskResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTaskApprovalStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class SetTaskApprovalStatusRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int taskId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int approvalDecision;
        
        public SetTaskApprovalStatusRequest() {
        }
        
        public SetTaskApprovalStatusRequest(string AuthenticationTicket, int taskId, int approvalDecision) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.taskId = taskId;
            this.approvalDecision = approvalDecision;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTaskApprovalStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class SetTaskApprovalStatusResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement SetTaskApprovalStatusResult;
        
        public SetTaskApprovalStatusResponse() {
        }
        
        public SetTaskApprovalStatusResponse(System.Xml.Linq.XElement SetTaskApprovalStatusResult) {
            this.SetTaskApprovalStatusResult = SetTaskApprovalStatusResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTaskComment", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class SetTaskCommentRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int taskId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string comments;
        
        public SetTaskCommentRequest() {
        }
        
        public SetTaskCommentRequest(string AuthenticationTicket, int taskId, string comments) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.taskId = taskId;
            this.comments = comments;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTaskCommentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class SetTaskCommentResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement SetTaskCommentResult;
        
        public SetTaskCommentResponse() {
        }
        
        public SetTaskCommentResponse(System.Xml.Linq.XElement SetTaskCommentResult) {
            this.SetTaskCommentResult = SetTaskCommentResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDueTaskDocuments", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetDueTaskDocumentsRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        public GetDueTaskDocumentsRequest() {
        }
        
        public GetDueTaskDocumentsRequest(string AuthenticationTicket) {
            this.AuthenticationTicket = AuthenticationTicket;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDueTaskDocumentsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetDueTaskDocumentsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetDueTaskDocumentsResult;
        
        public GetDueTaskDocumentsResponse() {
        }
        
        public GetDueTaskDocumentsResponse(System.Xml.Linq.XElement GetDueTaskDocumentsResult) {
            this.GetDueTaskDocumentsResult = GetDueTaskDocumentsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddToFavorites", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AddToFavoritesRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authenticationTicket;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string itemPath;
        
        public AddToFavoritesRequest() {
        }
        
        public AddToFavoritesRequest(string authenticationTicket, string itemPath) {
            this.authenticationTicket = authenticationTicket;
            this.itemPath = itemPath;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddToFavoritesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AddToFavoritesResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement AddToFavoritesResult;
        
        public AddToFavoritesResponse() {
        }
        
        public AddToFavoritesResponse(System.Xml.Linq.XElement AddToFavoritesResult) {
            this.AddToFavoritesResult = AddToFavoritesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFromFavorites", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class RemoveFromFavoritesRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authenticationTicket;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string itemPath;
        
        public RemoveFromFavoritesRequest() {
        }
        
        public RemoveFromFavoritesRequest(string authenticationTicket, string itemPath) {
            this.authenticationTicket = authenticationTicket;
            this.itemPath = itemPath;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFromFavoritesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class RemoveFromFavoritesResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement RemoveFromFavoritesResult;
        
        public RemoveFromFavoritesResponse() {
        }
        
        public RemoveFromFavoritesResponse(System.Xml.Linq.XElement RemoveFromFavoritesResult) {
            this.RemoveFromFavoritesResult = RemoveFromFavoritesResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDocumentComment", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AddDocumentCommentRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DocumentPath;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string CommentText;
        
        public AddDocumentCommentRequest() {
        }
        
        public AddDocumentCommentRequest(string AuthenticationTicket, string DocumentPath, string CommentText) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DocumentPath = DocumentPath;
            this.CommentText = CommentText;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDocumentCommentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AddDocumentCommentResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement AddDocumentCommentResult;
        
        public AddDocumentCommentResponse() {
        }
        
        public AddDocumentCommentResponse(System.Xml.Linq.XElement AddDocumentCommentResult) {
            this.AddDocumentCommentResult = AddDocumentCommentResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDocumentComment", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class DeleteDocumentCommentRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DocumentPath;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int CommentAuthorID;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.DateTime CommentDate;
        
        public DeleteDocumentCommentRequest() {
        }
        
        public DeleteDocumentCommentRequest(string AuthenticationTicket, string DocumentPath, int CommentAuthorID, System.DateTime CommentDate) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DocumentPath = DocumentPath;
            this.CommentAuthorID = CommentAuthorID;
            this.CommentDate = CommentDate;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDocumentCommentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class DeleteDocumentCommentResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement DeleteDocumentCommentResult;
        
        public DeleteDocumentCommentResponse() {
        }
        
        public DeleteDocumentCommentResponse(System.Xml.Linq.XElement DeleteDocumentCommentResult) {
            this.DeleteDocumentCommentResult = DeleteDocumentCommentResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentViewLog", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetDocumentViewLogRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;
        
        public GetDocumentViewLogRequest() {
        }
        
        public GetDocumentViewLogRequest(string AuthenticationTicket, string Path) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
        }
    }
}
