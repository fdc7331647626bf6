// The ADF web service proxy (ADF_Services.asmx) with the one call that the plug-in makes, ServerFiles_DoUpload, and its types, in their generated form.
#pragma warning disable 1591

namespace GarveNo.ADFServices {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ADF_ServicesSoap", Namespace="http://VelviNixCorp.com/T1.ADF.Public/Services")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestBase))]
    public class ADF_Services : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ADF_Services() {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.ADF.Public/Services/ServerFiles_DoUpload", RequestNamespace="http://VelviNixCorp.com/T1.ADF.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.ADF.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServerFiles_DoUpload_Response ServerFiles_DoUpload(ServerFiles_DoUpload_Request Request) {
            object[] results = this.Invoke("ServerFiles_DoUpload", new object[] {
                        Request});
            return ((ServerFiles_DoUpload_Response)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.ADF.Public/Services")]
    public class Authentication {
        
        private string userIdField;
        
        private string passwordField;
        
        private string configField;
        
        private string functionNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FunctionName {
            get {
                return this.functionNameField;
            }
            set {
                this.functionNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.ADF.Public/Services")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServerFiles_DoUpload_Request))]
    public class RequestBase {
        
        private Authentication authField;
        
        public Authentication Auth {
            get {
                return this.authField;
            }
            set {
                this.authField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.ADF.Public/Services")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServerFiles_DoUpload_Response))]
    public class ResponseBase {
        
        private WebErrors errorsField;
        
        public WebErrors Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.ADF.Public/Services")]
    public class WebErrors {
        
        private WebErrorItem[] itemsField;
        
        private bool isErrorField;
        
        public WebErrorItem[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsError {
            get {
                return this.isErrorField;
            }
            set {
                this.isErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.ADF.Public/Services")]
    public class WebErrorItem {
        
        private string errorTypeField;
        
        private string errorCodeField;
        
        private string shortDescriptionField;
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ErrorType {
            get {
                return this.errorTypeField;
            }
            set {
                this.errorTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortDescription {
            get {
                return this.shortDescriptionField;
            }
            set {
                this.shortDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.ADF.Public/Services")]
    public class ServerFiles_DoUpload_Request : RequestBase {
        
        private ServerFiles_File fileField;
        
        private string dirCodeField;
        
        private string fileNameField;
        
        public ServerFiles_File File {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
        
        public string DirCode {
            get {
                return this.dirCodeField;
            }
            set {
                this.dirCodeField = value;
            }
        }
        
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.ADF.Public/Services")]
    public class ServerFiles_File {
        
        private byte[] contentField;
        
        public byte[] Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.ADF.Public/Services")]
    public class ServerFiles_DoUpload_Response : ResponseBase {
    }
}
