// The srv proxy's synchronous web methods that Connection_Class calls and no file of the generated
// proxy holds, written in its generated form from those calls (each answers an XmlNode, DownloadDocument
// the file's bytes). Parameter names that the calls do not show are given as Flag1, Flag2, ...
namespace DorsaRix.Connectors.V80.DorsaRixV80 {
    public partial class srv {

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AuthenticateUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode AuthenticateUser(string UserName, string Password) {
            // Invoke finds this method's SOAP settings by the name passed as its first argument,
            // so that string must equal the C# method name. The object array must list the values
            // in the same order as the parameters, because they are matched by position. This is
            // the only method here whose first parameter is not an AuthenticationTicket. Every
            // other call needs a ticket from the caller, since this class stores none.
            object[] results = this.Invoke("AuthenticateUser", new object[] {
                        UserName,
                        Password});
            // The return is marked XmlAnyElement, so the service's answer element comes back as a
            // raw XmlNode with no typed fields, and the caller must read it. If results[0] is
            // null, the cast yields null rather than throwing.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LogOut", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode LogOut(string AuthenticationTicket) {
            // The ticket is sent exactly as given. This class keeps no record of tickets, so it
            // clears or marks nothing after the call.
            object[] results = this.Invoke("LogOut", new object[] {
                        AuthenticationTicket});
            // A fault reply from the service is raised as an exception by Invoke and never reaches
            // this cast. The same holds for every method here.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateFolder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode CreateFolder(string AuthenticationTicket, string Path) {
            // Path is sent as a plain string. The proxy does no checking, trimming or separator
            // handling, so the caller alone decides its form.
            object[] results = this.Invoke("CreateFolder", new object[] {
                        AuthenticationTicket,
                        Path});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFolder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetFolder(string AuthenticationTicket, string Path, bool Flag1, bool Flag2, bool Flag3, bool Flag4) {
            // The four bools are matched to the operation's parameters by position only. Since
            // they share one type, swapping two of them still compiles and is sent without error,
            // so the order Flag1 to Flag4 must be kept.
            object[] results = this.Invoke("GetFolder", new object[] {
                        AuthenticationTicket,
                        Path,
                        Flag1,
                        Flag2,
                        Flag3,
                        Flag4});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFoldersAndDocuments", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetFoldersAndDocuments(string AuthenticationTicket, string Path, bool Flag1, bool Flag2, bool Flag3, bool Flag4, bool Flag5) {
            // The array must hold exactly seven values in parameter order: ticket, path and five
            // flags. The compiler does not check an object array against the signature, so a
            // mismatch shows only at run time.
            object[] results = this.Invoke("GetFoldersAndDocuments", new object[] {
                        AuthenticationTicket,
                        Path,
                        Flag1,
                        Flag2,
                        Flag3,
                        Flag4,
                        Flag5});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDomains", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetDomains(string AuthenticationTicket) {
            // Only the ticket is sent, so nothing in this request can narrow the answer beyond
            // what the ticket itself carries.
            object[] results = this.Invoke("GetDomains", new object[] {
                        AuthenticationTicket});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DocumentExists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode DocumentExists(string AuthenticationTicket, string Path) {
            // The answer is an XmlNode, not a bool. The proxy does not turn it into true or false,
            // so the caller must read the node to learn whether the document exists.
            object[] results = this.Invoke("DocumentExists", new object[] {
                        AuthenticationTicket,
                        Path});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetDocument(string AuthenticationTicket, string Path, bool Flag1, bool Flag2, bool Flag3, bool Flag4) {
            // GetDocument has the same shape as GetFolder: ticket, path and four bools. They are
            // separate operations, so a flag in one position need not mean the same in both.
            object[] results = this.Invoke("GetDocument", new object[] {
                        AuthenticationTicket,
                        Path,
                        Flag1,
                        Flag2,
                        Flag3,
                        Flag4});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode DeleteDocument(string AuthenticationTicket, string Path) {
            // The request carries only the ticket and path. Once Invoke returns without an
            // exception, the service has answered, and nothing in this class can reverse the call.
            object[] results = this.Invoke("DeleteDocument", new object[] {
                        AuthenticationTicket,
                        Path});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] DownloadDocument(string AuthenticationTicket, string Path) {
            // The return is marked base64Binary, so the serializer decodes the base64 text of the
            // response into bytes. The whole file is then held in memory as one array.
            object[] results = this.Invoke("DownloadDocument", new object[] {
                        AuthenticationTicket,
                        Path});
            // The cast is to byte[] rather than XmlNode. A null results[0] yields a null array, so
            // check it before reading its Length.
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Lock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode Lock(string AuthenticationTicket, string Path) {
            // Lock and UnLock are separate calls, and this class keeps no lock state. Pairing each
            // Lock with an UnLock is left to the caller.
            object[] results = this.Invoke("Lock", new object[] {
                        AuthenticationTicket,
                        Path});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UnLock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode UnLock(string AuthenticationTicket, string Path, bool Flag1) {
            // UnLock sends one bool after the path, which Lock does not. The proxy passes it
            // through unchanged.
            object[] results = this.Invoke("UnLock", new object[] {
                        AuthenticationTicket,
                        Path,
                        Flag1});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateUploadHandler", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode CreateUploadHandler(string AuthenticationTicket, int ChunkSize) {
            // ChunkSize is an int sent as given. The proxy never compares it with the arrays later
            // passed to UploadFileChunk, so keeping them consistent is the caller's task.
            object[] results = this.Invoke("CreateUploadHandler", new object[] {
                        AuthenticationTicket,
                        ChunkSize});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadFileChunk", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode UploadFileChunk(string AuthenticationTicket, string UploadHandler, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Chunk, string CRC32, bool LastChunk) {
            // Chunk is marked base64Binary, so its bytes travel as base64 text, four characters
            // for every three bytes; a 3000-byte chunk becomes 4000 characters. CRC32 is a string
            // the caller supplies, and nothing here calculates or checks it.
            object[] results = this.Invoke("UploadFileChunk", new object[] {
                        AuthenticationTicket,
                        UploadHandler,
                        Chunk,
                        CRC32,
                        LastChunk});
            // The proxy holds no upload state. The caller must carry the same UploadHandler string
            // through every chunk, and LastChunk is sent exactly as given.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadDocumentWithHandler1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode UploadDocumentWithHandler1(string AuthenticationTicket, string Path, string UploadHandler, string VersionComments) {
            // The same UploadHandler string is sent here together with the target Path and
            // VersionComments, four values in parameter order.
            object[] results = this.Invoke("UploadDocumentWithHandler1", new object[] {
                        AuthenticationTicket,
                        Path,
                        UploadHandler,
                        VersionComments});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteUploadHandler", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode DeleteUploadHandler(string AuthenticationTicket, string UploadHandler) {
            // Only the ticket and handler string are sent. No method in this class calls
            // DeleteUploadHandler on the caller's behalf, so an upload that is abandoned must
            // still make this call itself.
            object[] results = this.Invoke("DeleteUploadHandler", new object[] {
                        AuthenticationTicket,
                        UploadHandler});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddDocumentComment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode AddDocumentComment(string AuthenticationTicket, string Path, string CommentText) {
            // CommentText is a plain string, and the serializer escapes characters such as < and &
            // inside it. Callers should pass raw text, not text that is already escaped as XML.
            object[] results = this.Invoke("AddDocumentComment", new object[] {
                        AuthenticationTicket,
                        Path,
                        CommentText});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateDocumentKeywords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode UpdateDocumentKeywords(string AuthenticationTicket, string Path, string Keywords) {
            // Keywords travels as one string. The proxy neither joins nor splits it, so any
            // separator between keywords is settled between caller and service.
            object[] results = this.Invoke("UpdateDocumentKeywords", new object[] {
                        AuthenticationTicket,
                        Path,
                        Keywords});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetDocumentImportance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode SetDocumentImportance(string AuthenticationTicket, string Path, short Importance) {
            // Importance is a short, so only values from -32768 to 32767 can be passed. A wider
            // number must first be cast, which changes its value.
            object[] results = this.Invoke("SetDocumentImportance", new object[] {
                        AuthenticationTicket,
                        Path,
                        Importance});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetDocumentRetention", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode SetDocumentRetention(string AuthenticationTicket, string Path, short RetentionStatus, System.DateTime RetainUntil) {
            // RetainUntil is a DateTime, and its Kind decides how the serializer writes it: a Z
            // for Utc, a local offset for Local, and no zone for Unspecified. The same clock time
            // can therefore reach the service as different instants.
            object[] results = this.Invoke("SetDocumentRetention", new object[] {
                        AuthenticationTicket,
                        Path,
                        RetentionStatus,
                        RetainUntil});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDocumentTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetDocumentTypes(string AuthenticationTicket) {
            // Like GetDomains and GetCoWorkers, this sends only the ticket.
            object[] results = this.Invoke("GetDocumentTypes", new object[] {
                        AuthenticationTicket});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDomainFlows", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetDomainFlows(string AuthenticationTicket, string DomainName) {
            // DomainName is sent as given. GetDomainGroups below takes the same ticket and
            // domain-name pair.
            object[] results = this.Invoke("GetDomainFlows", new object[] {
                        AuthenticationTicket,
                        DomainName});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFolderFlows", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetFolderFlows(string AuthenticationTicket, string Path, bool IncludeInheritedFlows) {
            // IncludeInheritedFlows has a real name, unlike the FlagN parameters, but it is still
            // matched purely by its third position.
            object[] results = this.Invoke("GetFolderFlows", new object[] {
                        AuthenticationTicket,
                        Path,
                        IncludeInheritedFlows});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCoWorkers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetCoWorkers(string AuthenticationTicket) {
            object[] results = this.Invoke("GetCoWorkers", new object[] {
                        AuthenticationTicket});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDomainGroups", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetDomainGroups(string AuthenticationTicket, string DomainName) {
            object[] results = this.Invoke("GetDomainGroups", new object[] {
                        AuthenticationTicket,
                        DomainName});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Search", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode Search(string AuthenticationTicket, string xmlSearch, string SortBy, bool AscendingOrder) {
            // xmlSearch is a string, not an XmlNode, so any XML inside it is escaped and sent as
            // text. SortBy and AscendingOrder must follow in that order.
            object[] results = this.Invoke("Search", new object[] {
                        AuthenticationTicket,
                        xmlSearch,
                        SortBy,
                        AscendingOrder});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNextSearchPage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetNextSearchPage(string AuthenticationTicket, bool Flag1, bool Flag2, bool Flag3, bool Flag4, bool Flag5) {
            // The request carries no search id, only the ticket and five flags. Nothing in this
            // proxy ties it to an earlier Search call except the ticket.
            object[] results = this.Invoke("GetNextSearchPage", new object[] {
                        AuthenticationTicket,
                        Flag1,
                        Flag2,
                        Flag3,
                        Flag4,
                        Flag5});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPreviousSearchPage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetPreviousSearchPage(string AuthenticationTicket, bool Flag1, bool Flag2, bool Flag3, bool Flag4, bool Flag5) {
            // This has the same shape as GetNextSearchPage. The two differ only in the operation
            // name passed to Invoke and the SOAP action.
            object[] results = this.Invoke("GetPreviousSearchPage", new object[] {
                        AuthenticationTicket,
                        Flag1,
                        Flag2,
                        Flag3,
                        Flag4,
                        Flag5});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPropertySetDefinition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetPropertySetDefinition(string AuthenticationTicket, string PropertySetName) {
            // One PropertySetName selects one definition. GetPropertySetDefinitions1 below takes a
            // domain name and three flags instead.
            object[] results = this.Invoke("GetPropertySetDefinition", new object[] {
                        AuthenticationTicket,
                        PropertySetName});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPropertySetDefinitions1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetPropertySetDefinitions1(string AuthenticationTicket, string DomainName, bool Flag1, bool Flag2, bool Flag3) {
            // The trailing 1 belongs to the method name, to the string given to Invoke and to the
            // SOAP action alike. Renaming only one of these breaks the lookup Invoke performs.
            object[] results = this.Invoke("GetPropertySetDefinitions1", new object[] {
                        AuthenticationTicket,
                        DomainName,
                        Flag1,
                        Flag2,
                        Flag3});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPropertySetFieldOptions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetPropertySetFieldOptions(string AuthenticationTicket, string PropertySetName, string FieldName, string Filter) {
            // PropertySetName, FieldName and Filter are all strings. Swapping any two of them
            // compiles and goes unnoticed until the service answers.
            object[] results = this.Invoke("GetPropertySetFieldOptions", new object[] {
                        AuthenticationTicket,
                        PropertySetName,
                        FieldName,
                        Filter});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssociateDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode AssociateDocument(string AuthenticationTicket, string Path, string AssociatedPath, int AssociationType) {
            // AssociationType is sent as a plain int. The proxy maps no names to numbers, so the
            // caller must pass the code the service expects.
            object[] results = this.Invoke("AssociateDocument", new object[] {
                        AuthenticationTicket,
                        Path,
                        AssociatedPath,
                        AssociationType});
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <summary>
        /// Raises completion for UploadTiffAsPDF. It casts arg to InvokeCompletedEventArgs and
        /// copies its Results, Error, Cancelled and UserState into a new
        /// UploadTiffAsPDFCompletedEventArgs. When nothing is attached to
        /// UploadTiffAsPDFCompletedHandlers, it returns without touching arg at all, so an argument
        /// of the wrong type fails only when a handler exists.
        /// </summary>
        private void OnUploadTiffAsPDFOperationCompleted(object arg) {
            // The check is needed because invoking a delegate that has no targets would throw a
            // NullReferenceException.
            if ((this.UploadTiffAsPDFCompletedHandlers != null)) {
                // Any other object type makes this cast throw InvalidCastException. A null arg
                // casts to null, and the next line then fails when it reads invokeArgs.Results.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender handed on is this proxy. Error and Cancelled are not read here, only
                // passed on for the handlers to inspect.
                this.UploadTiffAsPDFCompletedHandlers(this, new UploadTiffAsPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty strings return false before a Uri is built, since the constructor
            // would throw on either. A string of spaces is not caught here and reaches the
            // constructor.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed string makes this constructor throw UriFormatException, so
            // such a url leaves the method as an exception instead of false.
            System.Uri wsUri = new System.Uri(url);
            // Port is either the explicit port or the scheme's default, 80 for http and 443 for
            // https, so a localhost URL without a port never passes. The host comparison is
            // ordinal and ignores case, so LOCALHOST matches but numeric loopback addresses do
            // not.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            // Every other case ends here, including a remote host on any port and localhost on a
            // port below 1024.
            return false;
        }
    }
}
