namespace Mitanor.Connectors.V51.MitanorDMWS {
    
    
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetRenditionURLWT", RequestElementName="GetRenditionURLWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetRenditionURLWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRenditionURLWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetRenditionURL1")]
        public string GetRenditionURL(string authenticationToken, uint documentId, uint versionId, int renditionId) {
            object[] results = this.Invoke("GetRenditionURL1", new object[] {
                        authenticationToken,
                        documentId,
                        versionId,
                        renditionId});
            return ((string)(results[0]));
        }
        
        public void GetRenditionURL1Async(string authenticationToken, uint documentId, uint versionId, int renditionId) {
            this.GetRenditionURL1Async(authenticationToken, documentId, versionId, renditionId, null);
        }
        
        public void GetRenditionURL1Async(string authenticationToken, uint documentId, uint versionId, int renditionId, object userState) {
            if ((this.GetRenditionURL1OperationCompleted == null)) {
                this.GetRenditionURL1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRenditionURL1OperationCompleted);
            }
            this.InvokeAsync("GetRenditionURL1", new object[] {
                        authenticationToken,
                        documentId,
                        versionId,
                        renditionId}, this.GetRenditionURL1OperationCompleted, userState);
        }
        
        private void OnGetRenditionURL1OperationCompleted(object arg) {
            if ((this.getRenditionURL1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRenditionURL1Completed(this, new GetRenditionURL1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/TypeExport", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TypeExport(dmRenditionDef dummy1, dmLogicalOp dummy2, dmContentTermType dummy3, dmPropertyTermType dummy4, dmIndexType dummy5, dmIndexAction dummy6, dmOfflineDecision dummy7, dmPolicyType dummy8, dmDurationType dummy9, dmRelationshipStrength dummy10, dmSearchAgentPriority dummy11, dmFileAvailability dummy12, dmVersionInfo dummy13, dmActivity dummy14, dmObjectType dummy15, dmPropertyType dummy16, dmPermission dummy17, dmSearchScope dummy18, dmStringRelation dummy19, dmNumberRelation dummy20, dmDateRelation dummy21, dmIndexState dummy22, dmPhraseType dummy23, dmSearchResultType dummy24, dmRelationshipType dummy25, dmSearchObjectType dummy26, dmSearchCriteriaConfig dummy27, dmCascadeType dummy28, dmKeywordCascadeType dummy29, dmCustomPropertyCascadeType dummy30, dmDateInterval dummy31) {
            this.Invoke("TypeExport", new object[] {
                        dummy1,
                        dummy2,
                        dummy3,
                        dummy4,
                        dummy5,
                        dummy6,
                        dummy7,
                        dummy8,
                        dummy9,
                        dummy10,
                        dummy11,
                        dummy12,
                        dummy13,
                        dummy14,
                        dummy15,
                        dummy16,
                        dummy17,
                        dummy18,
                        dummy19,
                        dummy20,
                        dummy21,
                        dummy22,
                        dummy23,
                        dummy24,
                        dummy25,
                        dummy26,
                        dummy27,
                        dummy28,
                        dummy29,
                        dummy30,
                        dummy31});
        }
        
        public void TypeExportAsync(dmRenditionDef dummy1, dmLogicalOp dummy2, dmContentTermType dummy3, dmPropertyTermType dummy4, dmIndexType dummy5, dmIndexAction dummy6, dmOfflineDecision dummy7, dmPolicyType dummy8, dmDurationType dummy9, dmRelationshipStrength dummy10, dmSearchAgentPriority dummy11, dmFileAvailability dummy12, dmVersionInfo dummy13, dmActivity dummy14, dmObjectType dummy15, dmPropertyType dummy16, dmPermission dummy17, dmSearchScope dummy18, dmStringRelation dummy19, dmNumberRelation dummy20, dmDateRelation dummy21, dmIndexState dummy22, dmPhraseType dummy23, dmSearchResultType dummy24, dmRelationshipType dummy25, dmSearchObjectType dummy26, dmSearchCriteriaConfig dummy27, dmCascadeType dummy28, dmKeywordCascadeType dummy29, dmCustomPropertyCascadeType dummy30, dmDateInterval dummy31) {
            this.TypeExportAsync(dummy1, dummy2, dummy3, dummy4, dummy5, dummy6, dummy7, dummy8, dummy9, dummy10, dummy11, dummy12, dummy13, dummy14, dummy15, dummy16, dummy17, dummy18, dummy19, dummy20, dummy21, dummy22, dummy23, dummy24, dummy25, dummy26, dummy27, dummy28, dummy29, dummy30, dummy31, null);
        }
        
        public void TypeExportAsync(dmRenditionDef dummy1, dmLogicalOp dummy2, dmContentTermType dummy3, dmPropertyTermType dummy4, dmIndexType dummy5, dmIndexAction dummy6, dmOfflineDecision dummy7, dmPolicyType dummy8, dmDurationType dummy9, dmRelationshipStrength dummy10, dmSearchAgentPriority dummy11, dmFileAvailability dummy12, dmVersionInfo dummy13, dmActivity dummy14, dmObjectType dummy15, dmPropertyType dummy16, dmPermission dummy17, dmSearchScope dummy18, dmStringRelation dummy19, dmNumberRelation dummy20, dmDateRelation dummy21, dmIndexState dummy22, dmPhraseType dummy23, dmSearchResultType dummy24, dmRelationshipType dummy25, dmSearchObjectType dummy26, dmSearchCriteriaConfig dummy27, dmCascadeType dummy28, dmKeywordCascadeType dummy29, dmCustomPropertyCascadeType dummy30, dmDateInterval dummy31, object userState) {
            if ((this.TypeExportOperationCompleted == null)) {
                this.TypeExportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTypeExportOperationCompleted);
            }
            this.InvokeAsync("TypeExport", new object[] {
                        dummy1,
                        dummy2,
                        dummy3,
                        dummy4,
                        dummy5,
                        dummy6,
                        dummy7,
                        dummy8,
                        dummy9,
                        dummy10,
                        dummy11,
                        dummy12,
                        dummy13,
                        dummy14,
                        dummy15,
                        dummy16,
                        dummy17,
                        dummy18,
                        dummy19,
                        dummy20,
                        dummy21,
                        dummy22,
                        dummy23,
                        dummy24,
                        dummy25,
                        dummy26,
                        dummy27,
                        dummy28,
                        dummy29,
                        dummy30,
                        dummy31}, this.TypeExportOperationCompleted, userState);
        }
        
        private void OnTypeExportOperationCompleted(object arg) {
            if ((this.typeExportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.typeExportCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mitanor.com/MitanorDMWS", IsNullable=false)]
    public class MitanorCredentialHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string tokenField;

        private System.Xml.XmlAttribute[] anyAttrField;

        public string token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
}
