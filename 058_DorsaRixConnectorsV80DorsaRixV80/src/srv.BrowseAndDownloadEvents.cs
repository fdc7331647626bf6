namespace DorsaRix.Connectors.V80.DorsaRixV80 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class srv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetFoldersAndDocumentsCompletedEventHandler GetFoldersAndDocumentsCompleted {
            // Each Completed event forwards to its own backing delegate field; the matching
            // OnXxxOperationCompleted callback raises it, so a handler attached after the
            // operation finishes never sees that result.
            add { this.gm += value; }
            remove { this.gm -= value; }
        }
        
        /// <remarks/>
        public event GetFoldersCompletedEventHandler GetFoldersCompleted {
            add { this.gn += value; }
            remove { this.gn -= value; }
        }
        
        /// <remarks/>
        public event GetFoldersAndDocuments1CompletedEventHandler GetFoldersAndDocuments1Completed {
            add { this.go += value; }
            remove { this.go -= value; }
        }
        
        /// <remarks/>
        public event GetFoldersAndDocuments2CompletedEventHandler GetFoldersAndDocuments2Completed {
            add { this.gp += value; }
            remove { this.gp -= value; }
        }
        
        /// <remarks/>
        public event GetFoldersAndDocumentsByPage2CompletedEventHandler GetFoldersAndDocumentsByPage2Completed {
            add { this.gq += value; }
            remove { this.gq -= value; }
        }
        
        /// <remarks/>
        public event GetFolders1CompletedEventHandler GetFolders1Completed {
            add { this.gr += value; }
            remove { this.gr -= value; }
        }
        
        /// <remarks/>
        public event GetDocuments1CompletedEventHandler GetDocuments1Completed {
            add { this.gs += value; }
            remove { this.gs -= value; }
        }
        
        /// <remarks/>
        public event GetFoldersByPageCompletedEventHandler GetFoldersByPageCompleted {
            add { this.gt += value; }
            remove { this.gt -= value; }
        }
        
        /// <remarks/>
        public event GetDocumentsByPageCompletedEventHandler GetDocumentsByPageCompleted {
            add { this.gu += value; }
            remove { this.gu -= value; }
        }
        
        /// <remarks/>
        public event GetFoldersAndDocumentsByPageCompletedEventHandler GetFoldersAndDocumentsByPageCompleted {
            add { this.gv += value; }
            remove { this.gv -= value; }
        }
        
        /// <remarks/>
        public event MoveCompletedEventHandler MoveCompleted {
            add { this.gw += value; }
            remove { this.gw -= value; }
        }
        
        /// <remarks/>
        public event CopyCompletedEventHandler CopyCompleted {
            add { this.gx += value; }
            remove { this.gx -= value; }
        }
        
        /// <remarks/>
        public event DownloadZipCompletedEventHandler DownloadZipCompleted {
            add { this.gy += value; }
            remove { this.gy -= value; }
        }
        
        /// <remarks/>
        public event DownloadDocumentCompletedEventHandler DownloadDocumentCompleted {
            add { this.gz += value; }
            remove { this.gz -= value; }
        }
        
        /// <remarks/>
        public event DownloadDocumentVersionCompletedEventHandler DownloadDocumentVersionCompleted {
            add { this.ha += value; }
            remove { this.ha -= value; }
        }
        
        /// <remarks/>
        public event GetDownloadInfoCompletedEventHandler GetDownloadInfoCompleted {
            add { this.hb += value; }
            remove { this.hb -= value; }
        }
        
        /// <remarks/>
        public event GetDownloadInfoByVersionCompletedEventHandler GetDownloadInfoByVersionCompleted {
            add { this.hc += value; }
            remove { this.hc -= value; }
        }
        
        /// <remarks/>
        public event GetDownloadHandlerCompletedEventHandler GetDownloadHandlerCompleted {
            add { this.hd += value; }
            remove { this.hd -= value; }
        }
        
        /// <remarks/>
        public event GetDownloadHandlerByVersionCompletedEventHandler GetDownloadHandlerByVersionCompleted {
            add { this.he += value; }
            remove { this.he -= value; }
        }
        
        /// <remarks/>
        public event DownloadFileChunkCompletedEventHandler DownloadFileChunkCompleted {
            // Raised once per downloaded chunk, mirroring the upload side.
            add { this.hf += value; }
            remove { this.hf -= value; }
        }
        
        /// <remarks/>
        public event CreateDocumentShortcutCompletedEventHandler CreateDocumentShortcutCompleted {
            add { this.hg += value; }
            remove { this.hg -= value; }
        }
        
        /// <remarks/>
        public event CreateURLCompletedEventHandler CreateURLCompleted {
            add { this.hh += value; }
            remove { this.hh -= value; }
        }
        
        /// <remarks/>
        public event CreateUploadHandlerCompletedEventHandler CreateUploadHandlerCompleted {
            add { this.hi += value; }
            remove { this.hi -= value; }
        }
        
        /// <remarks/>
        public event DeleteDownloadHandlerCompletedEventHandler DeleteDownloadHandlerCompleted {
            add { this.hj += value; }
            remove { this.hj -= value; }
        }
        
        /// <remarks/>
        public event DeleteUploadHandlerCompletedEventHandler DeleteUploadHandlerCompleted {
            add { this.hk += value; }
            remove { this.hk -= value; }
        }
        
        /// <remarks/>
        public event UploadFileChunkCompletedEventHandler UploadFileChunkCompleted {
            // Completion for a single chunk only; a multi-chunk upload raises this once per chunk,
            // and ordering across chunks is up to the caller.
            add { this.hl += value; }
            remove { this.hl -= value; }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadTiffAsPDF", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode UploadTiffAsPDF(string AuthenticationTicket, string Path, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] FileContent) {
            // Blocking SOAP call: the three arguments are sent in this order as the wrapped
            // request elements, and FileContent is serialized as base64 in the message body, so
            // the whole TIFF is held in memory and travels in one request rather than in chunks.
            object[] results = this.Invoke("UploadTiffAsPDF", new object[] {
                        AuthenticationTicket,
                        Path,
                        FileContent});
            // The response is returned as a raw XmlNode, not a typed object, so the caller must
            // read whatever result element the server sends; a SOAP fault surfaces as an exception
            // from Invoke before this line runs.
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void UploadTiffAsPDFAsync(string AuthenticationTicket, string Path, byte[] FileContent) {
            // Convenience overload with a null userState, so completion handlers cannot tell
            // concurrent uploads apart.
            this.UploadTiffAsPDFAsync(AuthenticationTicket, Path, FileContent, null);
        }
        
        /// <remarks/>
        public void UploadTiffAsPDFAsync(string AuthenticationTicket, string Path, byte[] FileContent, object userState) {
            // The callback delegate is created lazily, once, and then reused by every later async
            // upload on this proxy instance.
            if ((this.UploadTiffAsPDFOperationCompleted == null)) {
                // The base class posts this callback through the synchronization context captured
                // at call time, so the completion handler runs on that context (for example the UI
                // thread) rather than on the I/O thread.
                this.UploadTiffAsPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadTiffAsPDFOperationCompleted);
            }
            // The userState passed here identifies the pending operation; starting a second async
            // call with the same non-null userState while the first is still pending makes
            // InvokeAsync throw, while a null userState (the overload above) is allowed
            // repeatedly.
            this.InvokeAsync("UploadTiffAsPDF", new object[] {
                        AuthenticationTicket,
                        Path,
                        FileContent}, this.UploadTiffAsPDFOperationCompleted, userState);
        }
    }
}
