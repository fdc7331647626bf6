namespace AlfrescoPlugin.CMISWebServices10 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class ObjectServicePortClient : System.ServiceModel.ClientBase<ObjectServicePort>, ObjectServicePort {
        
        public ObjectServicePortClient() {
        }
        
        public ObjectServicePortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ObjectServicePortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ObjectServicePortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ObjectServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createDocumentResponse ObjectServicePort.createDocument(createDocumentRequest request) {
            return ServiceCall.Run(() => base.Channel.createDocument(request));
        }
        
        public string createDocument(string repositoryId, cmisPropertiesType properties, string folderId, cmisContentStreamType contentStream, 
                    System.Nullable<enumVersioningState> versioningState, string[] policies, cmisAccessControlListType addACEs, cmisAccessControlListType removeACEs, 
                    ref cmisExtensionType extension) {
            createDocumentRequest inValue = new createDocumentRequest();
            inValue.repositoryId = repositoryId;
            inValue.properties = properties;
            inValue.folderId = folderId;
            inValue.contentStream = contentStream;
            inValue.versioningState = versioningState;
            inValue.policies = policies;
            inValue.addACEs = addACEs;
            inValue.removeACEs = removeACEs;
            inValue.extension = extension;
            createDocumentResponse retVal = ((ObjectServicePort)(this)).createDocument(inValue);
            extension = retVal.extension;
            return retVal.objectId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createDocumentFromSourceResponse ObjectServicePort.createDocumentFromSource(createDocumentFromSourceRequest request) {
            return base.Channel.createDocumentFromSource(request);
        }
        
        public string createDocumentFromSource(string repositoryId, string sourceId, cmisPropertiesType properties, string folderId, 
                    System.Nullable<enumVersioningState> versioningState, string[] policies, cmisAccessControlListType addACEs, cmisAccessControlListType removeACEs, 
                    ref cmisExtensionType extension) {
            createDocumentFromSourceRequest inValue = new createDocumentFromSourceRequest();
            inValue.repositoryId = repositoryId;
            inValue.sourceId = sourceId;
            inValue.properties = properties;
            inValue.folderId = folderId;
            inValue.versioningState = versioningState;
            inValue.policies = policies;
            inValue.addACEs = addACEs;
            inValue.removeACEs = removeACEs;
            inValue.extension = extension;
            createDocumentFromSourceResponse retVal = ((ObjectServicePort)(this)).createDocumentFromSource(inValue);
            extension = retVal.extension;
            return retVal.objectId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createFolderResponse ObjectServicePort.createFolder(createFolderRequest request) {
            return base.Channel.createFolder(request);
        }
        
        public string createFolder(string repositoryId, cmisPropertiesType properties, string folderId, string[] policies, 
                    cmisAccessControlListType addACEs, cmisAccessControlListType removeACEs, ref cmisExtensionType extension) {
            createFolderRequest inValue = new createFolderRequest();
            inValue.repositoryId = repositoryId;
            inValue.properties = properties;
            inValue.folderId = folderId;
            inValue.policies = policies;
            inValue.addACEs = addACEs;
            inValue.removeACEs = removeACEs;
            inValue.extension = extension;
            createFolderResponse retVal = ((ObjectServicePort)(this)).createFolder(inValue);
            extension = retVal.extension;
            return retVal.objectId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createRelationshipResponse ObjectServicePort.createRelationship(createRelationshipRequest request) {
            return base.Channel.createRelationship(request);
        }
        
        public string createRelationship(string repositoryId, cmisPropertiesType properties, string[] policies, cmisAccessControlListType addACEs, 
                    cmisAccessControlListType removeACEs, ref cmisExtensionType extension) {
            createRelationshipRequest inValue = new createRelationshipRequest();
            inValue.repositoryId = repositoryId;
            inValue.properties = properties;
            inValue.policies = policies;
            inValue.addACEs = addACEs;
            inValue.removeACEs = removeACEs;
            inValue.extension = extension;
            createRelationshipResponse retVal = ((ObjectServicePort)(this)).createRelationship(inValue);
            extension = retVal.extension;
            return retVal.objectId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPolicyResponse ObjectServicePort.createPolicy(createPolicyRequest request) {
            return base.Channel.createPolicy(request);
        }
        
        public string createPolicy(string repositoryId, cmisPropertiesType properties, string folderId, string[] policies, 
                    cmisAccessControlListType addACEs, cmisAccessControlListType removeACEs, ref cmisExtensionType extension) {
            createPolicyRequest inValue = new createPolicyRequest();
            inValue.repositoryId = repositoryId;
            inValue.properties = properties;
            inValue.folderId = folderId;
            inValue.policies = policies;
            inValue.addACEs = addACEs;
            inValue.removeACEs = removeACEs;
            inValue.extension = extension;
            createPolicyResponse retVal = ((ObjectServicePort)(this)).createPolicy(inValue);
            extension = retVal.extension;
            return retVal.objectId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAllowableActionsResponse ObjectServicePort.getAllowableActions(getAllowableActionsRequest request) {
            return base.Channel.getAllowableActions(request);
        }
        
        public cmisAllowableActionsType getAllowableActions(string repositoryId, string objectId, cmisExtensionType extension) {
            getAllowableActionsRequest inValue = new getAllowableActionsRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.extension = extension;
            getAllowableActionsResponse retVal = ((ObjectServicePort)(this)).getAllowableActions(inValue);
            return retVal.allowableActions;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getObjectResponse ObjectServicePort.getObject(getObjectRequest request) {
            return ServiceCall.Run(() => base.Channel.getObject(request));
        }
        
        public cmisObjectType getObject(string repositoryId, string objectId, string filter, System.Nullable<bool> includeAllowableActions, 
                    System.Nullable<enumIncludeRelationships> includeRelationships, string renditionFilter, System.Nullable<bool> includePolicyIds, System.Nullable<bool> includeACL, 
                    cmisExtensionType extension) {
            getObjectRequest inValue = new getObjectRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.filter = filter;
            inValue.includeAllowableActions = includeAllowableActions;
            inValue.includeRelationships = includeRelationships;
            inValue.renditionFilter = renditionFilter;
            inValue.includePolicyIds = includePolicyIds;
            inValue.includeACL = includeACL;
            inValue.extension = extension;
            getObjectResponse retVal = ((ObjectServicePort)(this)).getObject(inValue);
            return retVal.@object;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPropertiesResponse ObjectServicePort.getProperties(getPropertiesRequest request) {
            return base.Channel.getProperties(request);
        }
        
        public cmisPropertiesType getProperties(string repositoryId, string objectId, string filter, cmisExtensionType extension) {
            getPropertiesRequest inValue = new getPropertiesRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.filter = filter;
            inValue.extension = extension;
            getPropertiesResponse retVal = ((ObjectServicePort)(this)).getProperties(inValue);
            return retVal.properties;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRenditionsResponse ObjectServicePort.getRenditions(getRenditionsRequest request) {
            return base.Channel.getRenditions(request);
        }
        
        public cmisRenditionType[] getRenditions(string repositoryId, string objectId, string renditionFilter, string maxItems, 
                    string skipCount, cmisExtensionType extension) {
            getRenditionsRequest inValue = new getRenditionsRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.renditionFilter = renditionFilter;
            inValue.maxItems = maxItems;
            inValue.skipCount = skipCount;
            inValue.extension = extension;
            getRenditionsResponse retVal = ((ObjectServicePort)(this)).getRenditions(inValue);
            return retVal.renditions;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getObjectByPathResponse ObjectServicePort.getObjectByPath(getObjectByPathRequest request) {
            return base.Channel.getObjectByPath(request);
        }
        
        public cmisObjectType getObjectByPath(string repositoryId, string path, string filter, System.Nullable<bool> includeAllowableActions, 
                    System.Nullable<enumIncludeRelationships> includeRelationships, string renditionFilter, System.Nullable<bool> includePolicyIds, System.Nullable<bool> includeACL, 
                    cmisExtensionType extension) {
            getObjectByPathRequest inValue = new getObjectByPathRequest();
            inValue.repositoryId = repositoryId;
            inValue.path = path;
            inValue.filter = filter;
            inValue.includeAllowableActions = includeAllowableActions;
            inValue.includeRelationships = includeRelationships;
            inValue.renditionFilter = renditionFilter;
            inValue.includePolicyIds = includePolicyIds;
            inValue.includeACL = includeACL;
            inValue.extension = extension;
            getObjectByPathResponse retVal = ((ObjectServicePort)(this)).getObjectByPath(inValue);
            return retVal.@object;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getContentStreamResponse ObjectServicePort.getContentStream(getContentStreamRequest request) {
            return ServiceCall.Run(() => base.Channel.getContentStream(request));
        }
        
        public cmisContentStreamType getContentStream(string repositoryId, string objectId, string streamId, string offset, 
                    string length, cmisExtensionType extension) {
            getContentStreamRequest inValue = new getContentStreamRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.streamId = streamId;
            inValue.offset = offset;
            inValue.length = length;
            inValue.extension = extension;
            getContentStreamResponse retVal = ((ObjectServicePort)(this)).getContentStream(inValue);
            return retVal.contentStream;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updatePropertiesResponse ObjectServicePort.updateProperties(updatePropertiesRequest request) {
            return base.Channel.updateProperties(request);
        }
        
        public void updateProperties(string repositoryId, ref string objectId, ref string changeToken, cmisPropertiesType properties, 
                    ref cmisExtensionType extension) {
            updatePropertiesRequest inValue = new updatePropertiesRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.changeToken = changeToken;
            inValue.properties = properties;
            inValue.extension = extension;
            updatePropertiesResponse retVal = ((ObjectServicePort)(this)).updateProperties(inValue);
            objectId = retVal.objectId;
            changeToken = retVal.changeToken;
            extension = retVal.extension;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        moveObjectResponse ObjectServicePort.moveObject(moveObjectRequest request) {
            return base.Channel.moveObject(request);
        }
        
        public void moveObject(string repositoryId, ref string objectId, string targetFolderId, string sourceFolderId, ref cmisExtensionType extension) {
            moveObjectRequest inValue = new moveObjectRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.targetFolderId = targetFolderId;
            inValue.sourceFolderId = sourceFolderId;
            inValue.extension = extension;
            moveObjectResponse retVal = ((ObjectServicePort)(this)).moveObject(inValue);
            objectId = retVal.objectId;
            extension = retVal.extension;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteObjectResponse ObjectServicePort.deleteObject(deleteObjectRequest request) {
            return base.Channel.deleteObject(request);
        }
        
        public void deleteObject(string repositoryId, string objectId, System.Nullable<bool> allVersions, ref cmisExtensionType extension) {
            deleteObjectRequest inValue = new deleteObjectRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.allVersions = allVersions;
            inValue.extension = extension;
            deleteObjectResponse retVal = ((ObjectServicePort)(this)).deleteObject(inValue);
            extension = retVal.extension;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteTreeResponse ObjectServicePort.deleteTree(deleteTreeRequest request) {
            return base.Channel.deleteTree(request);
        }
        
        public deleteTreeResponseFailedToDelete deleteTree(string repositoryId, string folderId, System.Nullable<bool> allVersions, 
                    System.Nullable<enumUnfileObject> unfileObjects, System.Nullable<bool> continueOnFailure, cmisExtensionType extension) {
            deleteTreeRequest inValue = new deleteTreeRequest();
            inValue.repositoryId = repositoryId;
            inValue.folderId = folderId;
            inValue.allVersions = allVersions;
            inValue.unfileObjects = unfileObjects;
            inValue.continueOnFailure = continueOnFailure;
            inValue.extension = extension;
            deleteTreeResponse retVal = ((ObjectServicePort)(this)).deleteTree(inValue);
            return retVal.failedToDelete;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setContentStreamResponse ObjectServicePort.setContentStream(setContentStreamRequest request) {
            return base.Channel.setContentStream(request);
        }
        
        public void setContentStream(string repositoryId, ref string objectId, System.Nullable<bool> overwriteFlag, ref string changeToken, 
                    cmisContentStreamType contentStream, ref cmisExtensionType extension) {
            setContentStreamRequest inValue = new setContentStreamRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.overwriteFlag = overwriteFlag;
            inValue.changeToken = changeToken;
            inValue.contentStream = contentStream;
            inValue.extension = extension;
            setContentStreamResponse retVal = ((ObjectServicePort)(this)).setContentStream(inValue);
            objectId = retVal.objectId;
            changeToken = retVal.changeToken;
            extension = retVal.extension;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteContentStreamResponse ObjectServicePort.deleteContentStream(deleteContentStreamRequest request) {
            return base.Channel.deleteContentStream(request);
        }
        
        public void deleteContentStream(string repositoryId, ref string objectId, ref string changeToken, ref cmisExtensionType extension) {
            deleteContentStreamRequest inValue = new deleteContentStreamRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.changeToken = changeToken;
            inValue.extension = extension;
            deleteContentStreamResponse retVal = ((ObjectServicePort)(this)).deleteContentStream(inValue);
            objectId = retVal.objectId;
            changeToken = retVal.changeToken;
            extension = retVal.extension;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class PolicyServicePortClient : System.ServiceModel.ClientBase<PolicyServicePort>, PolicyServicePort {
        
        public PolicyServicePortClient() {
        }
        
        public PolicyServicePortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PolicyServicePortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PolicyServicePortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PolicyServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        applyPolicyResponse PolicyServicePort.applyPolicy(applyPolicyRequest request) {
            return base.Channel.applyPolicy(request);
        }
        
        public void applyPolicy(string repositoryId, string policyId, string objectId, ref cmisExtensionType extension) {
            applyPolicyRequest inValue = new applyPolicyRequest();
            inValue.repositoryId = repositoryId;
            inValue.policyId = policyId;
            inValue.objectId = objectId;
            inValue.extension = extension;
            applyPolicyResponse retVal = ((PolicyServicePort)(this)).applyPolicy(inValue);
            extension = retVal.extension;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removePolicyResponse PolicyServicePort.removePolicy(removePolicyRequest request) {
            return base.Channel.removePolicy(request);
        }
        
        public void removePolicy(string repositoryId, string policyId, string objectId, ref cmisExtensionType extension) {
            removePolicyRequest inValue = new removePolicyRequest();
            inValue.repositoryId = repositoryId;
            inValue.policyId = policyId;
            inValue.objectId = objectId;
            inValue.extension = extension;
            removePolicyResponse retVal = ((PolicyServicePort)(this)).removePolicy(inValue);
            extension = retVal.extension;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAppliedPoliciesResponse PolicyServicePort.getAppliedPolicies(getAppliedPoliciesRequest request) {
            return base.Channel.getAppliedPolicies(request);
        }
        
        public cmisObjectType[] getAppliedPolicies(string repositoryId, string objectId, string filter, cmisExtensionType extension) {
            getAppliedPoliciesRequest inValue = new getAppliedPoliciesRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.filter = filter;
            inValue.extension = extension;
            getAppliedPoliciesResponse retVal = ((PolicyServicePort)(this)).getAppliedPolicies(inValue);
            return retVal.objects;
        }
    }
}
