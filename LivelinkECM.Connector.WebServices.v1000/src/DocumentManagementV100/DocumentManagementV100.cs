/*
 * Defines paired request and response message contracts for a document-management SOAP service,
 * one pair per operation. Each request maps an authentication value into a SOAP header and its
 * parameters into one wrapped body element. A caller fills a request through its full constructor
 * and the message layer turns the fields into XML. On reply, the matching response type is filled:
 * its header field carries the authentication value back, and its result field, where one exists,
 * holds the returned object. Release operations address a release by node ID plus major and minor
 * numbers, and rights operations take a node ID with one NodeRight, a whole NodeRights, or an
 * array. The ChunkedOperationContext returned by UpdateNodeRightsContext is the type
 * UpdateNodeRightsRequest sends, which links those two calls into two steps.
 */
#pragma warning disable 1591

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV100 {

    /// <summary>
    /// Request for the GetRelease operation. With IsWrapped set, the three body fields are written
    /// as children of one GetRelease element, in Order 0, 1, 2. For example, new
    /// GetReleaseRequest(auth, 42, 2, 1) sends ID 42, then major 2, then minor 1 inside that
    /// element, while auth goes to the header rather than the body. DebuggerStepThrough makes the
    /// debugger step over these members, and EditorBrowsable Advanced keeps the type out of default
    /// IntelliSense lists.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetRelease", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class GetReleaseRequest {
        /// <summary>
        /// MessageHeader sends this value as a SOAP header instead of inside the wrapper element.
        /// No Name is given, so the header element takes the field name, and renaming the field
        /// changes the name on the wire. It stays null if the parameterless constructor is used and
        /// nothing assigns it.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// Node whose release is addressed. Order 0 puts it first inside the wrapper, and the
        /// element name comes from the field name, so its casing is part of the message format. It
        /// holds 0 if never assigned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        /// <summary>
        /// major and minor together pick out one release of node ID. Like ID, their element names
        /// are these lowercase field names, so renaming either one changes the XML the receiver
        /// expects.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public int major;
        
        /// <summary>
        /// Order 2 keeps minor after major. Swapping the Order values would swap the sequence of
        /// the two numbers inside the wrapper.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public int minor;
        
        /// <summary>
        /// Leaves every field at its default, null for the header and 0 for the ints, so an
        /// instance can be created empty and filled one field at a time, as a serializer does when
        /// reading a message.
        /// </summary>
        public GetReleaseRequest() {
        }

        /// <summary>
        /// The parameters share the field names and shadow them, which is why each assignment goes
        /// through this. Arguments are stored as given, with no range or null check.
        /// </summary>
        public GetReleaseRequest(OTAuthentication OTAuthentication, int ID, int major, int minor) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.major = major;
            this.minor = minor;
        }
    }

    /// <summary>
    /// Reply to GetRelease, read from a GetReleaseResponse wrapper element. Besides the result, it
    /// maps the same authentication header as the request, so the caller can read whatever value
    /// the service returns there.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetReleaseResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class GetReleaseResponse {
        /// <summary>
        /// Header value on the reply. It is mapped separately from the request's header field and
        /// is filled only from the incoming message.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// Holds the CompoundDocRelease read from the body. It is null on an instance made with the
        /// parameterless constructor until something assigns it, so callers should check it before
        /// use.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public CompoundDocRelease GetReleaseResult;
        
        public GetReleaseResponse() {
        }
        
        /// <summary>
        /// Stores both values as given. It is useful mainly for building a reply by hand, for
        /// example in a test.
        /// </summary>
        public GetReleaseResponse(OTAuthentication OTAuthentication, CompoundDocRelease GetReleaseResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetReleaseResult = GetReleaseResult;
        }
    }
    
    /// <summary>
    /// Same body layout as GetReleaseRequest, ID then major then minor. The DeleteRelease wrapper
    /// name is the only thing that tells this message apart from the other three release requests,
    /// so building the wrong request type targets a different operation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRelease", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class DeleteReleaseRequest {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// Node whose release is to be deleted. It is sent first by Order 0 and is 0 if never set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        /// <summary>
        /// major and minor follow ID in Order 1 and 2, the same arrangement GetRelease, LockRelease
        /// and UnlockRelease use.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public int major;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public int minor;
        
        public DeleteReleaseRequest() {
        }
        
        /// <summary>
        /// Copies the header value and the three release coordinates into the fields unchanged.
        /// </summary>
        public DeleteReleaseRequest(OTAuthentication OTAuthentication, int ID, int major, int minor) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.major = major;
            this.minor = minor;
        }
    }
    
    /// <summary>
    /// Has no body member, so its DeleteReleaseResponse wrapper element carries no data, and only
    /// the header field is filled on reply. The caller gets no result value from this type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="DeleteReleaseResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class DeleteReleaseResponse {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public DeleteReleaseResponse() {
        }
        
        /// <summary>
        /// Only the header can be set, since the reply has no body fields.
        /// </summary>
        public DeleteReleaseResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    /// <summary>
    /// Request in the shape of GetReleaseRequest, identifying a release by ID, major and minor,
    /// under a LockRelease wrapper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="LockRelease", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class LockReleaseRequest {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// Node of the release to lock. It is first in the body by Order 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        /// <summary>
        /// major at Order 1 and minor at Order 2 complete the release coordinates.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public int major;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public int minor;
        
        public LockReleaseRequest() {
        }
        
        /// <summary>
        /// Fills all four fields. The header goes to the SOAP header and the three ints go to the
        /// body in the Order given.
        /// </summary>
        public LockReleaseRequest(OTAuthentication OTAuthentication, int ID, int major, int minor) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.major = major;
            this.minor = minor;
        }
    }
    
    /// <summary>
    /// Like DeleteReleaseResponse, it carries only the header, with an empty LockReleaseResponse
    /// wrapper as its body.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="LockReleaseResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class LockReleaseResponse {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public LockReleaseResponse() {
        }
        
        public LockReleaseResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    /// <summary>
    /// Counterpart to LockReleaseRequest with the same ID, major and minor layout. Only the
    /// UnlockRelease wrapper name differs, and that name is what selects the operation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UnlockRelease", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class UnlockReleaseRequest {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// Node of the release to unlock. The values should match those used for LockReleaseRequest
        /// when undoing that lock.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        /// <summary>
        /// major and minor use Order 1 and 2, as in the other release requests.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public int major;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public int minor;
        
        public UnlockReleaseRequest() {
        }
        
        /// <summary>
        /// Stores the arguments as given, without checking them.
        /// </summary>
        public UnlockReleaseRequest(OTAuthentication OTAuthentication, int ID, int major, int minor) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.major = major;
            this.minor = minor;
        }
    }
    
    /// <summary>
    /// Header-only reply with no result field, matching the shape of LockReleaseResponse.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UnlockReleaseResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class UnlockReleaseResponse {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public UnlockReleaseResponse() {
        }
        
        public UnlockReleaseResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    /// <summary>
    /// Asks for the audit records of one node. Only the node ID goes in the body, with no paging
    /// input, unlike GetPagedNodeAuditDataRequest.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeAuditRecords", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class GetNodeAuditRecordsRequest {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// Sole body member, at Order 0. It is 0 if never set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        public GetNodeAuditRecordsRequest() {
        }
        
        /// <summary>
        /// Takes just the header value and the node ID.
        /// </summary>
        public GetNodeAuditRecordsRequest(OTAuthentication OTAuthentication, int ID) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
        }
    }

    /// <summary>
    /// Reply whose result is a plain array of NodeAuditRecord rather than a paged structure.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeAuditRecordsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class GetNodeAuditRecordsResponse {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        /// <summary>
        /// XmlElementAttribute applies when XmlSerializer formats the body. It writes the array as
        /// a flat run of GetNodeAuditRecordsResult elements, one per record, with no enclosing
        /// array element. IsNullable=true lets a null entry be written as an element marked xsi:nil
        /// instead of being dropped. The field has no initializer, so check it for null before
        /// indexing.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("GetNodeAuditRecordsResult", IsNullable=true)]
        public NodeAuditRecord[] GetNodeAuditRecordsResult;
        
        public GetNodeAuditRecordsResponse() {
        }
        
        /// <summary>
        /// Stores the array reference as passed, without copying it.
        /// </summary>
        public GetNodeAuditRecordsResponse(OTAuthentication OTAuthentication, NodeAuditRecord[] GetNodeAuditRecordsResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeAuditRecordsResult = GetNodeAuditRecordsResult;
        }
    }
    
    /// <summary>
    /// Request pairing a node ID with a PageHandle. Its reply is a PagedNodeAuditData object, not
    /// the flat array GetNodeAuditRecords returns.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetPagedNodeAuditData", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class GetPagedNodeAuditDataRequest {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        /// <summary>
        /// PageHandle passed at Order 1, after the node ID. It is null unless assigned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public PageHandle pageHandle;
        
        public GetPagedNodeAuditDataRequest() {
        }
        
        /// <summary>
        /// Fills the header, the node ID and the page handle in the same order as their Order
        /// values.
        /// </summary>
        public GetPagedNodeAuditDataRequest(OTAuthentication OTAuthentication, int ID, PageHandle pageHandle) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.pageHandle = pageHandle;
        }
    }
    
    /// <summary>
    /// Reply for the paged audit request. Besides the header, it has a single body member.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetPagedNodeAuditDataResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class GetPagedNodeAuditDataResponse {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// Result of the paged query. It is null on a parameterless instance until it is set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public PagedNodeAuditData GetPagedNodeAuditDataResult;
        
        public GetPagedNodeAuditDataResponse() {
        }
        
        public GetPagedNodeAuditDataResponse(OTAuthentication OTAuthentication, PagedNodeAuditData GetPagedNodeAuditDataResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetPagedNodeAuditDataResult = GetPagedNodeAuditDataResult;
        }
    }
    
    /// <summary>
    /// Asks for the rights of one node, identified by ID alone.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeRights", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class GetNodeRightsRequest {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// Node whose rights are read. It is the only body member.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        public GetNodeRightsRequest() {
        }
        
        public GetNodeRightsRequest(OTAuthentication OTAuthentication, int ID) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
        }
    }
    
    /// <summary>
    /// Reply carrying a NodeRights object, the same type SetNodeRightsRequest sends.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeRightsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class GetNodeRightsResponse {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// Returned rights. Because SetNodeRightsRequest takes this type, a value read here can be
        /// changed and passed back in that request.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public NodeRights GetNodeRightsResult;
        
        public GetNodeRightsResponse() {
        }
        
        public GetNodeRightsResponse(OTAuthentication OTAuthentication, NodeRights GetNodeRightsResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeRightsResult = GetNodeRightsResult;
        }
    }
    
    /// <summary>
    /// Sends a whole NodeRights object for one node, in contrast to the single NodeRight sent by
    /// AddNodeRight, RemoveNodeRight and UpdateNodeRight.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="SetNodeRights", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class SetNodeRightsRequest {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        /// <summary>
        /// Complete rights value, at Order 1 after ID. It is null unless assigned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public NodeRights rights;
        
        public SetNodeRightsRequest() {
        }
        
        /// <summary>
        /// Stores the node ID and the rights object reference as given.
        /// </summary>
        public SetNodeRightsRequest(OTAuthentication OTAuthentication, int ID, NodeRights rights) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.rights = rights;
        }
    }
    
    /// <summary>
    /// Header-only reply, with no field reporting a result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="SetNodeRightsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class SetNodeRightsResponse {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public SetNodeRightsResponse() {
        }
        
        public SetNodeRightsResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    /// <summary>
    /// Adds one NodeRight to a node. The body is ID then nodeRight, the same layout as
    /// RemoveNodeRightRequest and UpdateNodeRightRequest, so only the AddNodeRight wrapper name
    /// tells the three apart.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="AddNodeRight", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class AddNodeRightRequest {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        /// <summary>
        /// Single right sent at Order 1. It is null unless assigned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public NodeRight nodeRight;
        
        public AddNodeRightRequest() {
        }
        
        /// <summary>
        /// Copies the three arguments into their fields.
        /// </summary>
        public AddNodeRightRequest(OTAuthentication OTAuthentication, int ID, NodeRight nodeRight) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.nodeRight = nodeRight;
        }
    }
    
    /// <summary>
    /// Reply with no body member, so only the header is filled.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="AddNodeRightResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class AddNodeRightResponse {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public AddNodeRightResponse() {
        }
        
        public AddNodeRightResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    /// <summary>
    /// Removes one NodeRight from a node, with the same ID and nodeRight layout as
    /// AddNodeRightRequest but a RemoveNodeRight wrapper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="RemoveNodeRight", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class RemoveNodeRightRequest {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        /// <summary>
        /// Right to remove. It travels at Order 1 after the node ID.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public NodeRight nodeRight;
        
        public RemoveNodeRightRequest() {
        }
        
        /// <summary>
        /// Stores the arguments as given.
        /// </summary>
        public RemoveNodeRightRequest(OTAuthentication OTAuthentication, int ID, NodeRight nodeRight) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.nodeRight = nodeRight;
        }
    }
    
    /// <summary>
    /// Header-only reply, shaped like AddNodeRightResponse.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="RemoveNodeRightResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class RemoveNodeRightResponse {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public RemoveNodeRightResponse() {
        }
        
        public RemoveNodeRightResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    /// <summary>
    /// Updates one NodeRight on a node. The body layout is ID then nodeRight, under an
    /// UpdateNodeRight wrapper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNodeRight", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class UpdateNodeRightRequest {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        /// <summary>
        /// Right carrying the new values, at Order 1.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public NodeRight nodeRight;
        
        public UpdateNodeRightRequest() {
        }
        
        /// <summary>
        /// Copies the three arguments unchanged.
        /// </summary>
        public UpdateNodeRightRequest(OTAuthentication OTAuthentication, int ID, NodeRight nodeRight) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.nodeRight = nodeRight;
        }
    }
    
    /// <summary>
    /// Header-only reply with no result field.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNodeRightResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class UpdateNodeRightResponse {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public UpdateNodeRightResponse() {
        }
        
        public UpdateNodeRightResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    /// <summary>
    /// First step of the context-based rights change. It sends a node, an operation, a list of
    /// rights and a propagation choice, and the reply returns a ChunkedOperationContext. Its body
    /// names the node nodeID rather than ID, so its element name differs from the other rights
    /// requests.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNodeRightsContext", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class UpdateNodeRightsContextRequest {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// Node to change. Its element is named nodeID, which comes from this field name.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int nodeID;
        
        /// <summary>
        /// RightOperation value at Order 1. As an enum field it holds its zero value if never set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public RightOperation operation;
        
        /// <summary>
        /// XmlElementAttribute, when XmlSerializer formats the body, writes each right as its own
        /// rights element with no enclosing array element. IsNullable=true writes null entries as
        /// xsi:nil elements. The order of the two attributes here has no effect.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("rights", IsNullable=true)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public NodeRight[] rights;
        
        /// <summary>
        /// RightPropagation choice at Order 3, after the rights list.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=3)]
        public RightPropagation propagation;
        
        public UpdateNodeRightsContextRequest() {
        }
        
        /// <summary>
        /// Stores all five arguments. The array reference is kept as passed, not copied.
        /// </summary>
        public UpdateNodeRightsContextRequest(OTAuthentication OTAuthentication, int nodeID, RightOperation operation, NodeRight[] rights, RightPropagation propagation) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.operation = operation;
            this.rights = rights;
            this.propagation = propagation;
        }
    }
    
    /// <summary>
    /// Reply to the first step. Its result is the ChunkedOperationContext that
    /// UpdateNodeRightsRequest carries.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNodeRightsContextResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class UpdateNodeRightsContextResponse {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// Context returned by the service. It is null until set, and passing null on to
        /// UpdateNodeRightsRequest would send no context.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public ChunkedOperationContext UpdateNodeRightsContextResult;
        
        public UpdateNodeRightsContextResponse() {
        }
        
        public UpdateNodeRightsContextResponse(OTAuthentication OTAuthentication, ChunkedOperationContext UpdateNodeRightsContextResult) {
            this.OTAuthentication = OTAuthentication;
            this.UpdateNodeRightsContextResult = UpdateNodeRightsContextResult;
        }
    }
    
    /// <summary>
    /// Second step of the context-based rights change. Its body holds only a
    /// ChunkedOperationContext, the type returned by UpdateNodeRightsContextResponse, so it depends
    /// on that earlier call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNodeRights", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class UpdateNodeRightsRequest {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// Context at Order 0, normally the value taken from UpdateNodeRightsContextResult.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public ChunkedOperationContext context;
        
        public UpdateNodeRightsRequest() {
        }
        
        /// <summary>
        /// Takes the header value and the context and stores both as given.
        /// </summary>
        public UpdateNodeRightsRequest(OTAuthentication OTAuthentication, ChunkedOperationContext context) {
            this.OTAuthentication = OTAuthentication;
            this.context = context;
        }
    }
    
    /// <summary>
    /// Reply to the second step, returning a NodeRightUpdateInfo.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNodeRightsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class UpdateNodeRightsResponse {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// Result of the rights update. It is null on a parameterless instance until assigned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public NodeRightUpdateInfo UpdateNodeRightsResult;
        
        public UpdateNodeRightsResponse() {
        }
        
        public UpdateNodeRightsResponse(OTAuthentication OTAuthentication, NodeRightUpdateInfo UpdateNodeRightsResult) {
            this.OTAuthentication = OTAuthentication;
            this.UpdateNodeRightsResult = UpdateNodeRightsResult;
        }
    }
    
    /// <summary>
    /// Request to create a folder under a parent node. The body holds the parent ID, the name, a
    /// comment and metadata, in that Order.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CreateFolder", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class CreateFolderRequest {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// Parent node for the new folder, at Order 0. It is 0 if never set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int parentID;
        
        /// <summary>
        /// Folder name at Order 1. It is null unless assigned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string name;
        
        /// <summary>
        /// Comment at Order 2. Like name, it is a plain string with no length or null check in this
        /// type.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public string comment;
        
        /// <summary>
        /// Metadata object at Order 3, the last element inside the CreateFolder wrapper.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=3)]
        public Metadata metadata;
        
        public CreateFolderRequest() {
        }
        
        /// <summary>
        /// Copies all five arguments into their fields, with no validation.
        /// </summary>
        public CreateFolderRequest(OTAuthentication OTAuthentication, int parentID, string name, string comment, Metadata metadata) {
            this.OTAuthentication = OTAuthentication;
            this.parentID = parentID;
            this.name = name;
            this.comment = comment;
            this.metadata = metadata;
        }
    }
}
#pragma warning restore 1591
