// CMIS 1.0 web services: the Repository, Navigation, Versioning and Discovery clients that CmisConnector and the clients in this folder use,
// written from those callers and the OASIS CMIS 1.0 messaging/core schemas.
namespace AlfrescoPlugin.CMISWebServices10 {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RepositoryServicePortClient : System.ServiceModel.ClientBase<RepositoryServicePort>, RepositoryServicePort {
        
        public RepositoryServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRepositoriesResponse RepositoryServicePort.getRepositories(getRepositoriesRequest request) {
            return ServiceCall.Run(() => base.Channel.getRepositories(request));
        }
        
        public cmisRepositoryEntryType[] getRepositories(cmisExtensionType extension) {
            getRepositoriesRequest inValue = new getRepositoriesRequest();
            inValue.extension = extension;
            getRepositoriesResponse retVal = ((RepositoryServicePort)(this)).getRepositories(inValue);
            return retVal.repositories;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRepositoryInfoResponse RepositoryServicePort.getRepositoryInfo(getRepositoryInfoRequest request) {
            return ServiceCall.Run(() => base.Channel.getRepositoryInfo(request));
        }
        
        public cmisRepositoryInfoType getRepositoryInfo(string repositoryId, cmisExtensionType extension) {
            getRepositoryInfoRequest inValue = new getRepositoryInfoRequest();
            inValue.repositoryId = repositoryId;
            inValue.extension = extension;
            getRepositoryInfoResponse retVal = ((RepositoryServicePort)(this)).getRepositoryInfo(inValue);
            return retVal.repositoryInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTypeDescendantsResponse RepositoryServicePort.getTypeDescendants(getTypeDescendantsRequest request) {
            return ServiceCall.Run(() => base.Channel.getTypeDescendants(request));
        }
        
        public cmisTypeContainer[] getTypeDescendants(string repositoryId, string typeId, string depth, System.Nullable<bool> includePropertyDefinitions, cmisExtensionType extension) {
            getTypeDescendantsRequest inValue = new getTypeDescendantsRequest();
            inValue.repositoryId = repositoryId;
            inValue.typeId = typeId;
            inValue.depth = depth;
            inValue.includePropertyDefinitions = includePropertyDefinitions;
            inValue.extension = extension;
            getTypeDescendantsResponse retVal = ((RepositoryServicePort)(this)).getTypeDescendants(inValue);
            return retVal.types;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class NavigationServicePortClient : System.ServiceModel.ClientBase<NavigationServicePort>, NavigationServicePort {
        
        public NavigationServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getChildrenResponse NavigationServicePort.getChildren(getChildrenRequest request) {
            return ServiceCall.Run(() => base.Channel.getChildren(request));
        }
        
        public cmisObjectInFolderListType getChildren(string repositoryId, string folderId, string filter, string orderBy, System.Nullable<bool> includeAllowableActions, System.Nullable<enumIncludeRelationships> includeRelationships, string renditionFilter, System.Nullable<bool> includePathSegment, string maxItems, string skipCount, cmisExtensionType extension) {
            getChildrenRequest inValue = new getChildrenRequest();
            inValue.repositoryId = repositoryId;
            inValue.folderId = folderId;
            inValue.filter = filter;
            inValue.orderBy = orderBy;
            inValue.includeAllowableActions = includeAllowableActions;
            inValue.includeRelationships = includeRelationships;
            inValue.renditionFilter = renditionFilter;
            inValue.includePathSegment = includePathSegment;
            inValue.maxItems = maxItems;
            inValue.skipCount = skipCount;
            inValue.extension = extension;
            getChildrenResponse retVal = ((NavigationServicePort)(this)).getChildren(inValue);
            return retVal.objects;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class VersioningServicePortClient : System.ServiceModel.ClientBase<VersioningServicePort>, VersioningServicePort {
        
        public VersioningServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkOutResponse VersioningServicePort.checkOut(checkOutRequest request) {
            return ServiceCall.Run(() => base.Channel.checkOut(request));
        }
        
        public bool checkOut(string repositoryId, ref string objectId, ref cmisExtensionType extension) {
            checkOutRequest inValue = new checkOutRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.extension = extension;
            checkOutResponse retVal = ((VersioningServicePort)(this)).checkOut(inValue);
            objectId = retVal.objectId;
            extension = retVal.extension;
            return retVal.contentCopied;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkInResponse VersioningServicePort.checkIn(checkInRequest request) {
            return ServiceCall.Run(() => base.Channel.checkIn(request));
        }
        
        public void checkIn(string repositoryId, ref string objectId, System.Nullable<bool> major, cmisPropertiesType properties, cmisContentStreamType contentStream, string checkinComment, string[] policies, cmisAccessControlListType addACEs, cmisAccessControlListType removeACEs, ref cmisExtensionType extension) {
            checkInRequest inValue = new checkInRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.major = major;
            inValue.properties = properties;
            inValue.contentStream = contentStream;
            inValue.checkinComment = checkinComment;
            inValue.policies = policies;
            inValue.addACEs = addACEs;
            inValue.removeACEs = removeACEs;
            inValue.extension = extension;
            checkInResponse retVal = ((VersioningServicePort)(this)).checkIn(inValue);
            objectId = retVal.objectId;
            extension = retVal.extension;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class DiscoveryServicePortClient : System.ServiceModel.ClientBase<DiscoveryServicePort>, DiscoveryServicePort {
        
        public DiscoveryServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        queryResponse DiscoveryServicePort.query(queryRequest request) {
            return base.Channel.query(request);
        }
    }

    /// <summary>
    /// Runs a service call without the calling thread's synchronization context: Mono's HTTP client posts the
    /// rest of a request to that context, and a window's thread, blocked waiting for the reply, never runs it,
    /// so the call stalled until it timed out (the plug-in's windows make their calls on that thread).
    /// </summary>
    internal static class ServiceCall {
        
        internal static T Run<T>(System.Func<T> call) {
            System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try {
                return call();
            }
            finally {
                System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
