namespace WebServicesApi {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPropertySetFieldOptions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetPropertySetFieldOptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string PropertySetName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string PropertyFieldName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string OptionFilter;
        
        public GetPropertySetFieldOptionsRequest() {
        }
        
        public GetPropertySetFieldOptionsRequest(string AuthenticationTicket, string PropertySetName, string PropertyFieldName, string OptionFilter) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.PropertySetName = PropertySetName;
            this.PropertyFieldName = PropertyFieldName;
            this.OptionFilter = OptionFilter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPropertySetFieldOptionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetPropertySetFieldOptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetPropertySetFieldOptionsResult;
        
        public GetPropertySetFieldOptionsResponse() {
        }
        
        public GetPropertySetFieldOptionsResponse(System.Xml.Linq.XElement GetPropertySetFieldOptionsResult) {
            this.GetPropertySetFieldOptionsResult = GetPropertySetFieldOptionsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPropertySetDefinition", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetPropertySetDefinitionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string PropertySetName;
        
        public GetPropertySetDefinitionRequest() {
        }
        
        public GetPropertySetDefinitionRequest(string AuthenticationTicket, string PropertySetName) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.PropertySetName = PropertySetName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPropertySetDefinitionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetPropertySetDefinitionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetPropertySetDefinitionResult;
        
        public GetPropertySetDefinitionResponse() {
        }
        
        public GetPropertySetDefinitionResponse(System.Xml.Linq.XElement GetPropertySetDefinitionResult) {
            this.GetPropertySetDefinitionResult = GetPropertySetDefinitionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreatePropertySetDefinition", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class CreatePropertySetDefinitionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string PropertySetName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string PropertySetCaption;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool AppliestoDocuments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool AppliestoFolders;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool AppliestoUsers;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string DomainNames;
        
        public CreatePropertySetDefinitionRequest() {
        }
        
        public CreatePropertySetDefinitionRequest(string AuthenticationTicket, string PropertySetName, string PropertySetCaption, bool AppliestoDocuments, bool AppliestoFolders, bool AppliestoUsers, string DomainNames) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.PropertySetName = PropertySetName;
            this.PropertySetCaption = PropertySetCaption;
            this.AppliestoDocuments = AppliestoDocuments;
            this.AppliestoFolders = AppliestoFolders;
            this.AppliestoUsers = AppliestoUsers;
            this.DomainNames = DomainNames;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreatePropertySetDefinitionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class CreatePropertySetDefinitionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement CreatePropertySetDefinitionResult;
        
        public CreatePropertySetDefinitionResponse() {
        }
        
        public CreatePropertySetDefinitionResponse(System.Xml.Linq.XElement CreatePropertySetDefinitionResult) {
            this.CreatePropertySetDefinitionResult = CreatePropertySetDefinitionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreatePropertySetDefinition1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class CreatePropertySetDefinition1Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string PropertySetName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string PropertySetCaption;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool AppliestoDocuments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool AppliestoFolders;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool AppliestoUsers;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string DomainNames;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public bool PrivatePropertySet;
        
        public CreatePropertySetDefinition1Request() {
        }
        
        public CreatePropertySetDefinition1Request(string AuthenticationTicket, string PropertySetName, string PropertySetCaption, bool AppliestoDocuments, bool AppliestoFolders, bool AppliestoUsers, string DomainNames, bool PrivatePropertySet) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.PropertySetName = PropertySetName;
            this.PropertySetCaption = PropertySetCaption;
            this.AppliestoDocuments = AppliestoDocuments;
            this.AppliestoFolders = AppliestoFolders;
            this.AppliestoUsers = AppliestoUsers;
            this.DomainNames = DomainNames;
            this.PrivatePropertySet = PrivatePropertySet;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreatePropertySetDefinition1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class CreatePropertySetDefinition1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement CreatePropertySetDefinition1Result;
        
        public CreatePropertySetDefinition1Response() {
        }
        
        public CreatePropertySetDefinition1Response(System.Xml.Linq.XElement CreatePropertySetDefinition1Result) {
            this.CreatePropertySetDefinition1Result = CreatePropertySetDefinition1Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdatePropertySetDefinition", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdatePropertySetDefinitionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string PropertySetName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string NewPropertySetName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string PropertySetCaption;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool AppliestoDocuments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool AppliestoFolders;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool AppliestoUsers;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string DomainNames;
        
        public UpdatePropertySetDefinitionRequest() {
        }
        
        public UpdatePropertySetDefinitionRequest(string AuthenticationTicket, string PropertySetName, string NewPropertySetName, string PropertySetCaption, bool AppliestoDocuments, bool AppliestoFolders, bool AppliestoUsers, string DomainNames) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.PropertySetName = PropertySetName;
            this.NewPropertySetName = NewPropertySetName;
            this.PropertySetCaption = PropertySetCaption;
            this.AppliestoDocuments = AppliestoDocuments;
            this.AppliestoFolders = AppliestoFolders;
            this.AppliestoUsers = AppliestoUsers;
            this.DomainNames = DomainNames;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdatePropertySetDefinitionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdatePropertySetDefinitionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement UpdatePropertySetDefinitionResult;
        
        public UpdatePropertySetDefinitionResponse() {
        }
        
        public UpdatePropertySetDefinitionResponse(System.Xml.Linq.XElement UpdatePropertySetDefinitionResult) {
            this.UpdatePropertySetDefinitionResult = UpdatePropertySetDefinitionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdatePropertySetDefinition1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdatePropertySetDefinition1Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string PropertySetName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string NewPropertySetName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string PropertySetCaption;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool AppliestoDocuments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool AppliestoFolders;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool AppliestoUsers;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string DomainNames;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public bool PrivatePropertySet;
        
        public UpdatePropertySetDefinition1Request() {
        }
        
        public UpdatePropertySetDefinition1Request(string AuthenticationTicket, string PropertySetName, string NewPropertySetName, string PropertySetCaption, bool AppliestoDocuments, bool AppliestoFolders, bool AppliestoUsers, string DomainNames, bool PrivatePropertySet) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.PropertySetName = PropertySetName;
            this.NewPropertySetName = NewPropertySetName;
            this.PropertySetCaption = PropertySetCaption;
            this.AppliestoDocuments = AppliestoDocuments;
            this.AppliestoFolders = AppliestoFolders;
            this.AppliestoUsers = AppliestoUsers;
            this.DomainNames = DomainNames;
            this.PrivatePropertySet = PrivatePropertySet;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdatePropertySetDefinition1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdatePropertySetDefinition1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement UpdatePropertySetDefinition1Result;
        
        public UpdatePropertySetDefinition1Response() {
        }
        
        public UpdatePropertySetDefinition1Response(System.Xml.Linq.XElement UpdatePropertySetDefinition1Result) {
            this.UpdatePropertySetDefinition1Result = UpdatePropertySetDefinition1Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePropertySetDefinition", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DeletePropertySetDefinitionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string PropertySetName;
        
        public DeletePropertySetDefinitionRequest() {
        }
        
        public DeletePropertySetDefinitionRequest(string AuthenticationTicket, string PropertySetName) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.PropertySetName = PropertySetName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePropertySetDefinitionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DeletePropertySetDefinitionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement DeletePropertySetDefinitionResult;
        
        public DeletePropertySetDefinitionResponse() {
        }
        
        public DeletePropertySetDefinitionResponse(System.Xml.Linq.XElement DeletePropertySetDefinitionResult) {
            this.DeletePropertySetDefinitionResult = DeletePropertySetDefinitionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPropertySetField", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AddPropertySetFieldRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string PropertySetName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string FieldName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string FieldCaption;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string FieldType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int FieldLength;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool isRequired;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public int ControlSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public int ControlOrder;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public string ControlType;
        
        public AddPropertySetFieldRequest() {
        }
        
        public AddPropertySetFieldRequest(string AuthenticationTicket, string PropertySetName, string FieldName, string FieldCaption, string FieldType, int FieldLength, bool isRequired, int ControlSize, int ControlOrder, string ControlType) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.PropertySetName = PropertySetName;
            this.FieldName = FieldName;
            this.FieldCaption = FieldCaption;
            this.FieldType = FieldType;
            this.FieldLength = FieldLength;
            this.isRequired = isRequired;
            this.ControlSize = ControlSize;
            this.ControlOrder = ControlOrder;
            this.ControlType = ControlType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPropertySetFieldResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AddPropertySetFieldResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement AddPropertySetFieldResult;
        
        public AddPropertySetFieldResponse() {
        }
        
        public AddPropertySetFieldResponse(System.Xml.Linq.XElement AddPropertySetFieldResult) {
            this.AddPropertySetFieldResult = AddPropertySetFieldResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPropertySetLookupFieldParametersForMYSQL", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetPropertySetLookupFieldParametersForMYSQLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string PropertySetName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string FieldName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string MYSQL_ServerName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string MYSQL_PortNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string MYSQL_UserName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string MYSQL_Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string MYSQL_DataBasename;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string sqlSentence;
        
        public SetPropertySetLookupFieldParametersForMYSQLRequest() {
        }
        
        public SetPropertySetLookupFieldParametersForMYSQLRequest(string AuthenticationTicket, string PropertySetName, string FieldName, string MYSQL_ServerName, string MYSQL_PortNumber, string MYSQL_UserName, string MYSQL_Password, string MYSQL_DataBasename, string sqlSentence) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.PropertySetName = PropertySetName;
            this.FieldName = FieldName;
            this.MYSQL_ServerName = MYSQL_ServerName;
            this.MYSQL_PortNumber = MYSQL_PortNumber;
            this.MYSQL_UserName = MYSQL_UserName;
            this.MYSQL_Password = MYSQL_Password;
            this.MYSQL_DataBasename = MYSQL_DataBasename;
            this.sqlSentence = sqlSentence;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPropertySetLookupFieldParametersForMYSQLResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetPropertySetLookupFieldParametersForMYSQLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement SetPropertySetLookupFieldParametersForMYSQLResult;
        
        public SetPropertySetLookupFieldParametersForMYSQLResponse() {
        }
        
        public SetPropertySetLookupFieldParametersForMYSQLResponse(System.Xml.Linq.XElement SetPropertySetLookupFieldParametersForMYSQLResult) {
            this.SetPropertySetLookupFieldParametersForMYSQLResult = SetPropertySetLookupFieldParametersForMYSQLResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPropertySetLookupFieldParametersForSQLServer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetPropertySetLookupFieldParametersForSQLServerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string PropertySetName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string FieldName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string SQLSERVER_ServerName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string SQLSERVER_UserName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string SQLSERVER_Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string SQLSERVER_DataBasename;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string sqlSentence;
        
        public SetPropertySetLookupFieldParametersForSQLServerRequest() {
        }
        
        public SetPropertySetLookupFieldParametersForSQLServerRequest(string AuthenticationTicket, string PropertySetName, string FieldName, string SQLSERVER_ServerName, string SQLSERVER_UserName, string SQLSERVER_Password, string SQLSERVER_DataBasename, string sqlSentence) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.PropertySetName = PropertySetName;
            this.FieldName = FieldName;
            this.SQLSERVER_ServerName = SQLSERVER_ServerName;
            this.SQLSERVER_UserName = SQLSERVER_UserName;
            this.SQLSERVER_Password = SQLSERVER_Password;
            this.SQLSERVER_DataBasename = SQLSERVER_DataBasename;
            this.sqlSentence = sqlSentence;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPropertySetLookupFieldParametersForSQLServerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetPropertySetLookupFieldParametersForSQLServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement SetPropertySetLookupFieldParametersForSQLServerResult;
        
        public SetPropertySetLookupFieldParametersForSQLServerResponse() {
        }
        
        public SetPropertySetLookupFieldParametersForSQLServerResponse(System.Xml.Linq.XElement SetPropertySetLookupFieldParametersForSQLServerResult) {
            this.SetPropertySetLookupFieldParametersForSQLServerResult = SetPropertySetLookupFieldParametersForSQLServerResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPropertySetLookupFieldParametersForORACLE", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetPropertySetLookupFieldParametersForORACLERequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string PropertySetName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string FieldName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ORACLE_ServiceName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ORACLE_UserName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string ORACLE_Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string sqlSentence;
        
        public SetPropertySetLookupFieldParametersForORACLERequest() {
        }
        
        public SetPropertySetLookupFieldParametersForORACLERequest(string AuthenticationTicket, string PropertySetName, string FieldName, string ORACLE_ServiceName, string ORACLE_UserName, string ORACLE_Password, string sqlSentence) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.PropertySetName = PropertySetName;
            this.FieldName = FieldName;
            this.ORACLE_ServiceName = ORACLE_ServiceName;
            this.ORACLE_UserName = ORACLE_UserName;
            this.ORACLE_Password = ORACLE_Password;
            this.sqlSentence = sqlSentence;
        }
    }
}
