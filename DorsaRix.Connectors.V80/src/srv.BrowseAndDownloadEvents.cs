/*
 * Adds completion events to the srv SOAP client proxy, plus a synchronous and an asynchronous form
 * of the UploadTiffAsPDF web method. Each event's add and remove accessors do nothing but combine
 * or detach delegates in a matching handler field. The synchronous call passes the ticket, path
 * and byte content to Invoke. Invoke serializes them into a wrapped, literal SOAP request, with
 * FileContent encoded as base64Binary, and the call returns the first result as an XmlNode. Both
 * asynchronous overloads funnel into one method that lazily caches a SendOrPostCallback and hands
 * the same arguments to InvokeAsync, so the outcome arrives later through
 * OnUploadTiffAsPDFOperationCompleted rather than as a return value.
 */
namespace DorsaRix.Connectors.V80.DorsaRixV80 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class srv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetFoldersAndDocumentsCompletedEventHandler GetFoldersAndDocumentsCompleted {
            // Uses Delegate.Combine semantics, so subscribing the same handler twice makes it run
            // twice for one completion; the combined delegate lives in the field that the raising
            // code reads.
            add { this.GetFoldersAndDocumentsCompletedHandlers += value; }
            // Detaches only the last matching subscription; removing a handler that was never
            // added leaves the field unchanged, and removing the final one sets the field to null.
            remove { this.GetFoldersAndDocumentsCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetFoldersCompletedEventHandler GetFoldersCompleted {
            // Like the other events in this class, the accessors write to a field of their own, so
            // subscribers to one operation never receive another operation's completions.
            add { this.GetFoldersCompletedHandlers += value; }
            remove { this.GetFoldersCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetFoldersAndDocuments1CompletedEventHandler GetFoldersAndDocuments1Completed {
            add { this.GetFoldersAndDocuments1CompletedHandlers += value; }
            remove { this.GetFoldersAndDocuments1CompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetFoldersAndDocuments2CompletedEventHandler GetFoldersAndDocuments2Completed {
            add { this.GetFoldersAndDocuments2CompletedHandlers += value; }
            remove { this.GetFoldersAndDocuments2CompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetFoldersAndDocumentsByPage2CompletedEventHandler GetFoldersAndDocumentsByPage2Completed {
            add { this.GetFoldersAndDocumentsByPage2CompletedHandlers += value; }
            remove { this.GetFoldersAndDocumentsByPage2CompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetFolders1CompletedEventHandler GetFolders1Completed {
            add { this.GetFolders1CompletedHandlers += value; }
            remove { this.GetFolders1CompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetDocuments1CompletedEventHandler GetDocuments1Completed {
            add { this.GetDocuments1CompletedHandlers += value; }
            remove { this.GetDocuments1CompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetFoldersByPageCompletedEventHandler GetFoldersByPageCompleted {
            // The paged browse events follow the same pattern; subscribing does not start any
            // call, so handlers must be attached before the matching asynchronous request is made
            // or they miss its completion.
            add { this.GetFoldersByPageCompletedHandlers += value; }
            remove { this.GetFoldersByPageCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetDocumentsByPageCompletedEventHandler GetDocumentsByPageCompleted {
            add { this.GetDocumentsByPageCompletedHandlers += value; }
            remove { this.GetDocumentsByPageCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetFoldersAndDocumentsByPageCompletedEventHandler GetFoldersAndDocumentsByPageCompleted {
            add { this.GetFoldersAndDocumentsByPageCompletedHandlers += value; }
            remove { this.GetFoldersAndDocumentsByPageCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event MoveCompletedEventHandler MoveCompleted {
            add { this.MoveCompletedHandlers += value; }
            remove { this.MoveCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event CopyCompletedEventHandler CopyCompleted {
            add { this.CopyCompletedHandlers += value; }
            remove { this.CopyCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event DownloadZipCompletedEventHandler DownloadZipCompleted {
            add { this.DownloadZipCompletedHandlers += value; }
            remove { this.DownloadZipCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event DownloadDocumentCompletedEventHandler DownloadDocumentCompleted {
            add { this.DownloadDocumentCompletedHandlers += value; }
            remove { this.DownloadDocumentCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event DownloadDocumentVersionCompletedEventHandler DownloadDocumentVersionCompleted {
            add { this.DownloadDocumentVersionCompletedHandlers += value; }
            remove { this.DownloadDocumentVersionCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetDownloadInfoCompletedEventHandler GetDownloadInfoCompleted {
            add { this.GetDownloadInfoCompletedHandlers += value; }
            remove { this.GetDownloadInfoCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetDownloadInfoByVersionCompletedEventHandler GetDownloadInfoByVersionCompleted {
            add { this.GetDownloadInfoByVersionCompletedHandlers += value; }
            remove { this.GetDownloadInfoByVersionCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetDownloadHandlerCompletedEventHandler GetDownloadHandlerCompleted {
            add { this.GetDownloadHandlerCompletedHandlers += value; }
            remove { this.GetDownloadHandlerCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetDownloadHandlerByVersionCompletedEventHandler GetDownloadHandlerByVersionCompleted {
            add { this.GetDownloadHandlerByVersionCompletedHandlers += value; }
            remove { this.GetDownloadHandlerByVersionCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event DownloadFileChunkCompletedEventHandler DownloadFileChunkCompleted {
            // Chunked downloads may complete many times, and each completion runs every handler
            // currently combined into this field.
            add { this.DownloadFileChunkCompletedHandlers += value; }
            remove { this.DownloadFileChunkCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event CreateDocumentShortcutCompletedEventHandler CreateDocumentShortcutCompleted {
            add { this.CreateDocumentShortcutCompletedHandlers += value; }
            remove { this.CreateDocumentShortcutCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event CreateURLCompletedEventHandler CreateURLCompleted {
            add { this.CreateURLCompletedHandlers += value; }
            remove { this.CreateURLCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event CreateUploadHandlerCompletedEventHandler CreateUploadHandlerCompleted {
            add { this.CreateUploadHandlerCompletedHandlers += value; }
            remove { this.CreateUploadHandlerCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event DeleteDownloadHandlerCompletedEventHandler DeleteDownloadHandlerCompleted {
            add { this.DeleteDownloadHandlerCompletedHandlers += value; }
            remove { this.DeleteDownloadHandlerCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event DeleteUploadHandlerCompletedEventHandler DeleteUploadHandlerCompleted {
            add { this.DeleteUploadHandlerCompletedHandlers += value; }
            remove { this.DeleteUploadHandlerCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event UploadFileChunkCompletedEventHandler UploadFileChunkCompleted {
            // Upload chunk completions are dispatched through this field in the same way as
            // download chunks, independent of the other upload-handler events.
            add { this.UploadFileChunkCompletedHandlers += value; }
            remove { this.UploadFileChunkCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadTiffAsPDF", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode UploadTiffAsPDF(string AuthenticationTicket, string Path, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] FileContent) {
            // The array order must match the parameter order, because Invoke maps each position to
            // the serialized elements AuthenticationTicket, Path and FileContent. Invoke locates
            // the method by this name through its SoapDocumentMethod attribute, and a SOAP fault
            // from the server surfaces as a SoapException rather than a return value.
            object[] results = this.Invoke("UploadTiffAsPDF", new object[] {
                        AuthenticationTicket,
                        Path,
                        FileContent});
            // In wrapped style the response's return value arrives as element 0. The cast hands
            // the raw XML node to the caller, leaving all parsing of the result to the caller.
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void UploadTiffAsPDFAsync(string AuthenticationTicket, string Path, byte[] FileContent) {
            // Forwards with a null userState, so completion arguments carry no caller state for
            // telling this call apart from others.
            this.UploadTiffAsPDFAsync(AuthenticationTicket, Path, FileContent, null);
        }
        
        /// <remarks/>
        public void UploadTiffAsPDFAsync(string AuthenticationTicket, string Path, byte[] FileContent, object userState) {
            // Created once and reused, so repeated asynchronous calls share one callback instance
            // instead of allocating a delegate per call.
            if ((this.UploadTiffAsPDFOperationCompleted == null)) {
                // Bound to this instance's completion method. InvokeAsync posts it through the
                // synchronization context captured when the call is made, so under a UI context
                // the completion runs on the calling thread.
                this.UploadTiffAsPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadTiffAsPDFOperationCompleted);
            }
            // Returns immediately without waiting for the server. Any result or error is delivered
            // only through the callback with the given userState, and the argument order must
            // match the synchronous Invoke call.
            this.InvokeAsync("UploadTiffAsPDF", new object[] {
                        AuthenticationTicket,
                        Path,
                        FileContent}, this.UploadTiffAsPDFOperationCompleted, userState);
        }
    }
}
