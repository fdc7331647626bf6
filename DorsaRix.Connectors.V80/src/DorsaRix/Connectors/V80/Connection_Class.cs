/*
 * Wraps a web service proxy (the srv class) behind the IXConnection interface and turns each
 * service reply into a bool result plus LastErrorMessage. Each reply is an XML node with "success"
 * and "error" attributes. Connect must run first: it builds the proxy, authenticates and stores
 * the ticket that the other calls pass back to the server, and Disconnect logs out and clears it.
 * The read methods copy child nodes of a reply into arrays of Interfaces classes, and the write
 * methods forward their arguments. UploadFile creates missing folders, can check out an existing
 * document, sends the file in CRC-tagged chunks through an upload handler and then commits it,
 * while UploadDocument applies metadata to the document at a path, one service call per step.
 */
using System;

namespace DorsaRix.Connectors.V80
{
    /// <summary>
    /// Holds one session at a time: the proxy, ticket and connected flag are replaced by each
    /// Connect. Almost every call overwrites _lastErrorMessage, so callers must read
    /// LastErrorMessage straight after the call they care about.
    /// </summary>
    public class Connection_Class : DorsaRix.Interfaces.IXConnection
    {
        /// <summary>
        /// Appended to the host in Connect to form the service endpoint.
        /// </summary>
        private const string SERVICE_URL_SUFFIX = @"/srv.asmx";
        /// <summary>
        /// Created in Connect; the other methods use it directly, so they need Connect to have run
        /// first.
        /// </summary>
        private DorsaRixV80.srv _ix;
        /// <summary>
        /// Set only after an authentication that succeeded, to the properties used for it.
        /// </summary>
        private Interfaces.ConnectionProperties_Class _lastCredentials = null;

        /// <summary>
        /// Session ticket taken from the AuthenticateUser reply; passed as the first argument of
        /// later service calls and reset to an empty string by Disconnect.
        /// </summary>
        private string _authenticationTicket;
        private bool _connected = false;
        /// <summary>
        /// Written through the out parameter of GetResponseResult by nearly every method, so on
        /// success it holds whatever the server put in its error attribute.
        /// </summary>
        private string _lastErrorMessage;
        private PriraTor.Interfaces.ILogging _pluginLog;

        /// <summary>The host's log, which the plug-in hands on after creating the connector.</summary>
        public void Initialise(PriraTor.Interfaces.ILogging plugin_log)
        {
            _pluginLog = plugin_log;
        }
        public string LastErrorMessage
        {
            get { return _lastErrorMessage; }
        }
        /// <summary>
        /// Private step of UploadDocument, run only when Comments is not empty.
        /// </summary>
        private bool AddDocumentComment(string document_path, string comment_text)
        {
            var responseNode = _ix.AddDocumentComment(AuthenticationTicket, document_path, comment_text);
            return GetResponseResult(responseNode, out _lastErrorMessage);
        }
        /// <summary>
        /// Returns the stored ticket unchanged; before a successful Connect it is null.
        /// </summary>
        private string AuthenticationTicket
        {
            get { return _authenticationTicket; }
        }
        /// <summary>
        /// Makes one service call for the given path; unlike the private CreateFolderPath it does
        /// not walk the path level by level.
        /// </summary>
        public bool CreateFolder(string path)
        {
            var responseNode = _ix.CreateFolder(AuthenticationTicket, path);
            return GetResponseResult(responseNode, out _lastErrorMessage);
        }

        /// <summary>
        /// Builds a fresh proxy on each call, points it at the host plus SERVICE_URL_SUFFIX and
        /// authenticates; a reply whose success attribute parses as true makes the connection live
        /// and supplies the ticket.
        /// </summary>
        public bool Connect(Interfaces.ConnectionProperties_Class properties)
        {
            try
            {
                this._ix = new DorsaRixV80.srv();
                // TrimEnd removes all trailing slashes from Host, so the suffix, which starts with
                // a slash, is joined with exactly one slash whether the host ended in none, one or
                // two.
                this._ix.Url = properties.Host.TrimEnd('/') + SERVICE_URL_SUFFIX;
                this._ix.Timeout = properties.Timeout;
                var response = _ix.AuthenticateUser(properties.Username, properties.Password);
                _connected = GetResponseResult(response, out _lastErrorMessage);
                
                if (_connected)
                {
                    // The ticket is read only after success is confirmed; a success reply without
                    // a ticket attribute throws here, and the catch turns that into a failed
                    // connect.
                    _authenticationTicket = response.Attributes["ticket"].Value;
                    _lastCredentials = properties;
                }
            }
            catch (Exception x)
            {
                // Exceptions from building the proxy, the network call or reading the ticket all
                // end here and leave the connector disconnected.
                _lastErrorMessage = "Connect exception encountered: " + x.Message;
                _connected = false;
            }

            return this._connected;
        }
        /// <summary>
        /// Changes only in Connect and Disconnect; nothing here re-checks the session with the
        /// server.
        /// </summary>
        public bool Connected
        {
            get
            {
                return this._connected;
            }
        }
        /// <summary>
        /// The answer is the reply's success attribute itself, so a missing document and a failed
        /// call both give false, with the reason in LastErrorMessage.
        /// </summary>
        public bool DocumentExists(string document_path)
        {
            var responseNode = _ix.DocumentExists(AuthenticationTicket, document_path);
            return GetResponseResult(responseNode, out _lastErrorMessage);
        }
        /// <summary>
        /// Writes the returned bytes to file_path, replacing any existing file. An empty byte array
        /// writes nothing and returns false, and exceptions from the service or the file system
        /// become false with a message.
        /// </summary>
        public bool DownloadDocument(string document_path, string file_path)
        {
            try
            {
                var result = false;
                var bytes = _ix.DownloadDocument(AuthenticationTicket, document_path);
                if (bytes.Length > 0)
                {
                    System.IO.File.WriteAllBytes(file_path, bytes);
                    result = true;
                }

                return result;
            }
            catch (Exception x)
            {
                _lastErrorMessage = "DownloadDocument encountered an exception: " + x.Message;
                return false;
            }
        }
        /// <summary>
        /// On success the types sit under the reply's first child, one child node per type,
        /// converted in order; on failure types stays null.
        /// </summary>
        public bool GetDocumentTypes(out Interfaces.DocumentType_Class[] types)
        {
            types = null;
            var responseNode = _ix.GetDocumentTypes(AuthenticationTicket);
            var result = GetResponseResult(responseNode,out _lastErrorMessage);
            if (result)
            {
                var typesNode = responseNode.FirstChild;
                var count = typesNode.ChildNodes.Count;
                types = new Interfaces.DocumentType_Class[count];
                for (int i = 0; i < count; i++)
                {
                    var typeNode = typesNode.ChildNodes[i];
                    types[i] = new Interfaces.DocumentType_Class(typeNode);
                }
            }
            
            return result;
        }
        /// <summary>
        /// flows is a ref parameter: it keeps what the caller passed when the call fails and is
        /// replaced by a new array on success.
        /// </summary>
        public bool GetDomainFlows(string domain_name, ref Interfaces.FlowDefinition_Class[] flows)
        {
            // Strips leading and trailing backslashes, so a path-style name such as \Sales\ is
            // sent as Sales.
            domain_name = domain_name.Trim('\\');
            var responseNode = _ix.GetDomainFlows(AuthenticationTicket, domain_name);
            var result = GetResponseResult(responseNode, out _lastErrorMessage);
            if (result)
            {
                var flowDefinitionsNode = responseNode.FirstChild;
                var count = flowDefinitionsNode.ChildNodes.Count;
                flows = new Interfaces.FlowDefinition_Class[count];
                for (int i = 0; i < count; i++)
                {
                    var flowNode = flowDefinitionsNode.ChildNodes[i];
                    flows[i] = new Interfaces.FlowDefinition_Class(flowNode);    
                }
            }

            return result;
        }
        /// <summary>
        /// Unlike the other list readers, the items are the reply node's own children, not the
        /// children of a wrapper element.
        /// </summary>
        public bool GetSubNodes(string path, ref Interfaces.Node_Class[] nodes)
        {
            var responseNode = _ix.GetFoldersAndDocuments(AuthenticationTicket, path, true, false, false, false, false);
            var result = GetResponseResult(responseNode, out _lastErrorMessage);
            if (result)
            {
                var count = responseNode.ChildNodes.Count;
                nodes = new Interfaces.Node_Class[count];
                for (int i = 0; i < count; i++)
                {
                    var node = responseNode.ChildNodes[i];
                    nodes[i] = new Interfaces.Node_Class(node);
                }
            }

            return result;
        }
        /// <summary>
        /// Finds the flow list by the element name FlowDefs rather than by position;
        /// include_inherited_flows is passed on unchanged.
        /// </summary>
        public bool GetFolderFlows(string folder_path, ref Interfaces.FlowDefinition_Class[] flows, bool include_inherited_flows)
        {
            var responseNode = _ix.GetFolderFlows(AuthenticationTicket, folder_path, include_inherited_flows);
            var result = GetResponseResult(responseNode, out _lastErrorMessage);
            if (result)
            {
                var flowDefinitionsNode = responseNode["FlowDefs"];
                var count = flowDefinitionsNode.ChildNodes.Count;
                flows = new Interfaces.FlowDefinition_Class[count];
                for (int i = 0; i < count; i++)
                {
                    var flowNode = flowDefinitionsNode.ChildNodes[i];
                    flows[i] = new Interfaces.FlowDefinition_Class(flowNode);
                }
            }
            
            return result;
        }
        /// <summary>
        /// Lists the domains as top-level nodes: the reply's first child wraps them, and each of
        /// its children becomes one Node_Class.
        /// </summary>
        public bool GetLibraryNodes(ref Interfaces.Node_Class[] nodes)
        {
            var responseNode = _ix.GetDomains(AuthenticationTicket);
            var result = GetResponseResult(responseNode, out _lastErrorMessage);
            if (result)
            {
                var domainsNode = responseNode.ChildNodes[0];
                var count = domainsNode.ChildNodes.Count;
                nodes = new Interfaces.Node_Class[count];
                for (int i = 0; i < count; i++)
                {
                    var node = domainsNode.ChildNodes[i];
                    nodes[i] = new Interfaces.Node_Class(node);
                }
            }

            return result;
        }
        /// <summary>
        /// Passes only the ticket and fixed flags, so the server decides, for this session, which
        /// result set is paged.
        /// </summary>
        public bool GetNextSearchPage(out string[,] values, out bool first_page, out bool last_page, out int from_item, out int to_item)
        {
            // Every out parameter gets a default first, because all of them must be assigned even
            // when the call fails.
            values = null;
            first_page = false;
            last_page = false;
            from_item = 0;
            to_item = 0;
            var responseNode = _ix.GetNextSearchPage(AuthenticationTicket, true, false, true, false, false);
            var result = GetResponseResult(responseNode, out _lastErrorMessage);
            if (result)
            {
                // The page flags and item range come from attributes of the reply node itself;
                // bool.Parse accepts True or False in any letter case.
                first_page = bool.Parse(responseNode.Attributes["FirstPage"].Value);
                last_page = bool.Parse(responseNode.Attributes["LastPage"].Value);
                from_item = int.Parse(responseNode.Attributes["from"].Value);
                to_item = int.Parse(responseNode.Attributes["to"].Value);
                var count = responseNode.ChildNodes.Count;
                // Row 0 holds names and row 1 holds paths, one column per result. With three
                // results values is string[2,3]; with none it is an empty string[2,0], not null.
                values = new string[2, count];
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        var node = responseNode.ChildNodes[i];
                        values[0, i] = node.Attributes["Name"].Value;
                        // A backslash is appended to each path, so a Path of \A\B is returned as
                        // \A\B\.
                        values[1, i] = node.Attributes["Path"].Value + "\\";
                    }
                }
            }
            
            return result;
        }
        /// <summary>
        /// Same as GetNextSearchPage, with the same flags and output layout, but it moves one page
        /// back.
        /// </summary>
        public bool GetPreviousSearchPage(out string[,] values, out bool first_page, out bool last_page, out int from_item, out int to_item)
        {
            values = null;
            first_page = false;
            last_page = false;
            from_item = 0;
            to_item = 0;
            var responseNode = _ix.GetPreviousSearchPage(AuthenticationTicket, true, false, true, false, false);
            var result = GetResponseResult(responseNode, out _lastErrorMessage);
            if (result)
            {
                first_page = bool.Parse(responseNode.Attributes["FirstPage"].Value);
                last_page = bool.Parse(responseNode.Attributes["LastPage"].Value);
                from_item = int.Parse(responseNode.Attributes["from"].Value);
                to_item = int.Parse(responseNode.Attributes["to"].Value);
                var count = responseNode.ChildNodes.Count;
                values = new string[2, count];
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        var node = responseNode.ChildNodes[i];
                        values[0, i] = node.Attributes["Name"].Value;
                        values[1, i] = node.Attributes["Path"].Value + "\\" ;
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Builds one PropertySet_Class from the reply's first child; set stays null on failure.
        /// </summary>
        public bool GetPropertySetDefinition(string property_set_name, out Interfaces.PropertySet_Class set)
        {
            set = null;
            var responseNode = _ix.GetPropertySetDefinition(AuthenticationTicket, property_set_name);
            var result = GetResponseResult(responseNode,out _lastErrorMessage);
            if (result)
            {
                var setNode = responseNode.FirstChild;
                set = new Interfaces.PropertySet_Class(setNode);
            }

            return result;
        }
        /// <summary>
        /// Calls GetPropertySetDefinitions1 with the domain and three fixed flags; each child of
        /// the reply's first child becomes one PropertySet_Class.
        /// </summary>
        public bool GetPropertySetDefinitions(string domain, out Interfaces.PropertySet_Class[] property_sets)
        {
            property_sets = null;
            var responseNode = _ix.GetPropertySetDefinitions1(AuthenticationTicket, domain, true, false, false);
            var result = GetResponseResult(responseNode, out _lastErrorMessage);
            if (result)
            {
                var setsNode = responseNode.FirstChild;
                var count = setsNode.ChildNodes.Count;
                property_sets = new Interfaces.PropertySet_Class[count];
                for (int i = 0; i < setsNode.ChildNodes.Count; i++)
                {
                    var setNode = setsNode.ChildNodes[i];
                    property_sets[i] = new Interfaces.PropertySet_Class(setNode);
                }
            }

            return result;
        }
        public bool GetPropertySetFieldOptions(string property_set_name, string property_name, string option_filter, out Interfaces.LookupRow[] lookup_rows)
        {
            // Starts as an empty array, not null, so callers get zero rows when the call fails or
            // when the options node has no children.
            lookup_rows = new Interfaces.LookupRow[0];

            var responseNode = _ix.GetPropertySetFieldOptions(AuthenticationTicket, property_set_name, property_name, option_filter);
            var result = GetResponseResult(responseNode, out _lastErrorMessage);
            if (result)
            {
                var propertySetOptionsNode = responseNode.FirstChild;
                if (propertySetOptionsNode.HasChildNodes)
                {
                    foreach (System.Xml.XmlNode row in propertySetOptionsNode.ChildNodes)
                    {
                        var lookupRow = new Interfaces.LookupRow();
                        // Each attribute of a row becomes a field of the LookupRow under its local
                        // name, so the row's columns are whatever attributes the server sends.
                        foreach (System.Xml.XmlAttribute field in row.Attributes)
                        {
                            lookupRow.SetValue(field.LocalName, field.Value);
                        }
                        // Grows the array by one for each row, copying it every time; the new row
                        // goes in the last slot, which GetUpperBound(0) gives as Length - 1.
                        Array.Resize(ref lookup_rows, lookup_rows.Length + 1);
                        lookup_rows[lookup_rows.GetUpperBound(0)] = lookupRow;
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Reads checkout and progress details from attributes of the reply's first child; on
        /// failure the strings stay empty and document_id stays 0.
        /// </summary>
        public bool GetDocument(string document_path, out string percent_completed, out string checkout_date, out string checkout_by, out int document_id)
        {
            percent_completed = "";
            checkout_date = "";
            checkout_by = "";
            document_id = 0;
            Boolean result = false;

            var responseNode = _ix.GetDocument(AuthenticationTicket, document_path, false, false, false, false);
            result = GetResponseResult(responseNode, out _lastErrorMessage);
            if (result)
            {
                var documentNode = responseNode.FirstChild;
                percent_completed = documentNode.Attributes["PercentComplete"].Value;
                checkout_date = documentNode.Attributes["CheckoutDate"].Value;
                // UploadFile reads this value to decide whether the document must be unlocked
                // before it can be locked.
                checkout_by = documentNode.Attributes["CheckoutBy"].Value;
                document_id = int.Parse(documentNode.Attributes["DocumentID"].Value);
            }

            return result;
        }
		/// <summary>
		/// Checks the document out for this session; UploadFile calls it before sending new content
		/// to an existing document.
		/// </summary>
		public bool LockDocument(string document_path)
		{
			var responseNode = _ix.Lock(AuthenticationTicket, document_path);
			var result = GetResponseResult(responseNode, out _lastErrorMessage);
			
			return result;
		}
        /// <summary>
        /// Builds a criteria document, a search root holding four ITEM elements that are each a
        /// NAME and VALUE pair: scope fixed to ONLINE, the document name, the object type and the
        /// folder. Only success is returned; no result rows are read from the reply here.
        /// </summary>
        public bool Search(string search_folder, string search_string, string search_object_type, string sort_by, bool ascending_order)
        {
        	var searchXml = new System.Xml.XmlDocument();
        	searchXml.LoadXml("<search/>");
        	
        	var scopeSearch = searchXml.CreateElement("ITEM");
    		scopeSearch.SetAttribute("NAME", "SEARCHSCOPE");
    		scopeSearch.SetAttribute("VALUE", "ONLINE");

    		var nameSearch = searchXml.CreateElement("ITEM");
    		nameSearch.SetAttribute("NAME", "DOCUMENTNAME");
    		nameSearch.SetAttribute("VALUE", search_string);

    		var typeSearch = searchXml.CreateElement("ITEM");
    		typeSearch.SetAttribute("NAME", "OBJECTTYPENAME");
    		// The type is matched by substring and DOCUMENT is tested first, so DOCUMENTSONLY,
    		// DOCUMENT or FOLDERSONLY are all accepted. Anything else throws, and because Search
    		// has no catch the exception reaches the caller instead of a false result.
    		if (search_object_type.Contains("DOCUMENT"))
    		{
    			typeSearch.SetAttribute("VALUE", "DOCUMENTSONLY");	
    		}else if (search_object_type.Contains("FOLDER"))
    		{
    			typeSearch.SetAttribute("VALUE", "FOLDERSONLY");
    		}else{
    			throw new Exception("Search Error: Invalid object type Specified. Must be FOLDERSONLY or DOCUMENTSONLY!");
    		}

    		var nameFolder = searchXml.CreateElement("ITEM");
    		nameFolder.SetAttribute("NAME", "FOLDER");
    		nameFolder.SetAttribute("VALUE", search_folder);
    		
    		// The criteria are appended in this fixed order: scope, name, type, folder.
    		searchXml.DocumentElement.AppendChild(scopeSearch);
    		searchXml.DocumentElement.AppendChild(nameSearch);
    		searchXml.DocumentElement.AppendChild(typeSearch);
    		searchXml.DocumentElement.AppendChild(nameFolder);
    		
        	// sort_by and ascending_order go to the service as separate arguments, not inside the
        	// XML.
        	var responseNode = _ix.Search(AuthenticationTicket, searchXml.OuterXml, sort_by, ascending_order);
			var result = GetResponseResult(responseNode, out _lastErrorMessage);
			
			return result;
        }
        /// <summary>
        /// Private step of UploadDocument, used only when PercentComplete is positive and
        /// CompletionDate is set.
        /// </summary>
        private bool SetDocumentCompletionStatus(string document_path, int percent_complete, DateTime completion_date)
        {
            var responseNode = _ix.SetDocumentCompletionStatus(AuthenticationTicket, document_path, percent_complete, completion_date);
            return GetResponseResult(responseNode, out _lastErrorMessage);
        }
        /// <summary>
        /// Private step of UploadDocument, which casts props.Importance to short for it.
        /// </summary>
        private bool SetDocumentImportance(string document_path, short importance)
        {
            var responseNode = _ix.SetDocumentImportance(AuthenticationTicket, document_path, importance);
            return GetResponseResult(responseNode, out _lastErrorMessage);
        }
        /// <summary>
        /// Private step of UploadDocument; retention_status is props.RetentionStatus cast to short.
        /// </summary>
        private bool SetDocumentRetention(string document_path, short retention_status, DateTime retain_until)
        {
            var responseNode = _ix.SetDocumentRetention(AuthenticationTicket, document_path, retention_status, retain_until);
            return GetResponseResult(responseNode, out _lastErrorMessage);
        }
        /// <summary>
        /// Private step of UploadDocument, which always passes false for apply_to_tree.
        /// </summary>
        private bool SetOwner(string path, string owner_name, bool apply_to_tree)
        {
            var responseNode = _ix.SetOwner(AuthenticationTicket, path, owner_name, apply_to_tree);
            return GetResponseResult(responseNode, out _lastErrorMessage);
        }
        /// <summary>
        /// Starts a workflow for the document with the flow definition ID and the player and group
        /// IDs taken from props.
        /// </summary>
        public bool SubmitDocumentToFlow(string document_path, Interfaces.FlowStartProperties_Class props)
        {
            var responseNode = _ix.SubmitDocumentToFlow1(AuthenticationTicket, document_path, props.FlowDefinitionId, props.PlayerIds, props.GroupIds);
            return GetResponseResult(responseNode, out _lastErrorMessage);
        }
        /// <summary>
        /// Releases a checkout. UploadFile calls it to clear another holder's checkout before
        /// locking, and again after a successful upload when version control is on.
        /// </summary>
        public bool UnlockDocument(string document_path)
        {
            var responseNode = _ix.UnLock(AuthenticationTicket, document_path, true);
            return GetResponseResult(responseNode, out _lastErrorMessage);
        }
        public bool UpdateDocumentKeywords(string document_path, string keywords)
        {
            var responseNode = _ix.UpdateDocumentKeywords(AuthenticationTicket, document_path, keywords);
            return GetResponseResult(responseNode, out _lastErrorMessage);
        }
        /// <summary>
        /// Sends all descriptive fields in one call; UploadDocument runs this step every time.
        /// </summary>
        public bool UpdateDocumentProperties(string document_path, string document_name, string description, string update_instructions, string source, string laguage, string author)
        {
            var responseNode = _ix.UpdateDocumentProperties1(AuthenticationTicket, document_path, document_name, description, update_instructions, source, laguage, author);
            return GetResponseResult(responseNode, out _lastErrorMessage);
        }
        /// <summary>
        /// Private step of UploadDocument, run only when DocumentTypeID has a value.
        /// </summary>
        private bool UpdateDocumentType(string document_path, int document_type_id)
        {
            var responseNode = _ix.UpdateDocumentType(AuthenticationTicket, document_path, document_type_id);
            return GetResponseResult(responseNode, out _lastErrorMessage);
        }
        /// <summary>
        /// Walks the path from the root and creates each missing level in turn, so parents exist
        /// before their children. The first failed creation stops the walk, and its server message
        /// goes to error_message, not LastErrorMessage.
        /// </summary>
        private bool CreateFolderPath(string folder_path, ref string error_message)
        {
            var retval = true;
            error_message = "";
            try
            {
                // Empty segments are dropped, so a leading or doubled backslash gives no empty
                // folder name; \A\\B yields A and B.
                var dirs = folder_path.Split(new Char[] { '\\' }, System.StringSplitOptions.RemoveEmptyEntries);
                // Each step builds a rooted path with a trailing backslash: for \A\B it checks \A\
                // and then \A\B\.
                var cdir = "\\";
                int i = 0;
                while (i < dirs.Length && retval != false)
                {
                    cdir += dirs[i] + "\\";
                    i++;
                    // Levels that already exist are skipped, so running this again on a complete
                    // path creates nothing.
                    if (!FolderExists(cdir))
                    {
                        var node = _ix.CreateFolder(AuthenticationTicket, cdir);
                        retval = GetResponseResult(node, out error_message);
                    }
                }
            }
            catch (Exception ex)
            {
                error_message = "Exception: " + ex.Message;
                retval = false;
            }
            return retval;
        }
        /// <summary>
        /// Treats any failed GetFolder reply as absence and discards its message, so
        /// LastErrorMessage is left as it was.
        /// </summary>
        private bool FolderExists(string folder_path)
        {
            string error_message = "";
            var responseNode = _ix.GetFolder(AuthenticationTicket, folder_path, false, false, false, false);
            var result = GetResponseResult(responseNode, out error_message);
            return result;
        }
        /// <summary>
        /// Runs in stages, each gated on result: make sure the folder exists, optionally check out
        /// an existing document, open an upload handler, send the chunks, commit, delete the
        /// handler, then report the stored name and ID.
        /// </summary>
        public bool UploadFile(string file_path, string document_path, string version_comments, bool allow_version_control, out int document_id, out string actual_file_name)
        {
            actual_file_name = "";
            var result = true;
            
            var checked_out_date = "";
            var checked_out_by = "";
            var percent_completed = "";
            document_id = 0;

            try
            {
                // The folder is everything before the last backslash, so \A\B\file.txt gives \A\B.
                // A path with no backslash makes Substring throw, and the catch turns that into
                // false.
                var folder_path = document_path.Substring(0, document_path.LastIndexOf('\\'));
                if (!FolderExists(folder_path))
                {
                    var error_message = "";
                    if (!CreateFolderPath(folder_path, ref error_message))
                    {
                        _lastErrorMessage = "Unable to create folder path: " + error_message;
                        return false;
                    }
                }
	            // The whole file is read into memory once, and every chunk is copied out of this
	            // array.
	            var total_bytes = System.IO.File.ReadAllBytes(file_path);

	            var upload_handler = "";
	            var chunk_size = 30000;//initial value - resets when the CreateUploadHandler is called.
	            // With version control off, no existence check, lock or unlock happens, and
	            // document_id stays 0 until the commit reply supplies it.
	            if (allow_version_control)
	            {
		            if (DocumentExists(document_path))
		            {
			            GetDocument(document_path, out percent_completed, out checked_out_date, out checked_out_by, out document_id);
			            // Short-circuits: a document nobody has checked out is locked directly,
			            // while one checked out by someone is unlocked first and locked again only
			            // if that unlock succeeds.
			            if (string.IsNullOrEmpty(checked_out_by) || UnlockDocument(document_path))
			            {
				            //check-out the document before uploading - to prevent anyone else from editing the document
				            LockDocument(document_path);
			            }
			            else
			            {
				            //document previously locked by a different user...
				            _lastErrorMessage = "UploadFile Error: Document cannot be checked out";
				            result = false;
			            }
		            }
	            }
	            System.Xml.XmlNode responseNode = null;

	            if (result)
	            {
		            // The requested size is only a proposal; the reply's ChunkSize attribute
		            // replaces it below.
		            responseNode = _ix.CreateUploadHandler(AuthenticationTicket, chunk_size);
		            result = GetResponseResult(responseNode, out _lastErrorMessage);
	            }
	           
	            if (result)
	            {
		            upload_handler = responseNode.Attributes["UploadHandler"].Value;
		            chunk_size = Int32.Parse(responseNode.Attributes["ChunkSize"].Value);

		            var current_buffer_location = 0;
		            // Chunks are sent in order, and the offset moves on only after the server
		            // accepts a chunk, so a rejected chunk ends the loop with its message in
		            // LastErrorMessage.
		            while (result && current_buffer_location < total_bytes.Length)
		            {
			            var last = false;
			            byte[] array_bytes = null;
			            // With 70000 bytes and a chunk size of 30000, offsets 0 and 30000 send
			            // full chunks, and offset 60000 takes this branch and sends the remaining
			            // 10000 bytes with last set to true.
			            if ((current_buffer_location + chunk_size) > total_bytes.Length)
			            {
				            array_bytes = new byte[total_bytes.Length - current_buffer_location];
				            for (long j = 0;j < array_bytes.Length;j++)
				            {
					            array_bytes[j] = total_bytes[current_buffer_location + j];
				            }
				            last = true;
			            }else
			            {
				            array_bytes = new byte[chunk_size];
				            for (long j = 0;j < chunk_size;j++)
				            {
					            array_bytes[j] = total_bytes[current_buffer_location + j];
				            }
			            }

			            // Each chunk gets its own CRC-32, computed from a zero seed over that
			            // chunk alone and sent as uppercase hexadecimal text.
			            var crc32_bytes = Encryption_Class.Crc32(0, array_bytes, 0, array_bytes.Length);
			            var crc32 = Convert.ToString(crc32_bytes, 16).ToUpper();
			            responseNode = _ix.UploadFileChunk(AuthenticationTicket, upload_handler, array_bytes, crc32, last);

			            result = GetResponseResult(responseNode, out _lastErrorMessage);
			            if (result)
			            {
				            current_buffer_location += array_bytes.Length;
			            }
		            }

		            // This runs only when every chunk was accepted, so a chunk error stays in
		            // result and _lastErrorMessage.
		            if (result)
		            {
			            responseNode = _ix.UploadDocumentWithHandler1(AuthenticationTicket, document_path, upload_handler, version_comments);
			            result = GetResponseResult(responseNode, out _lastErrorMessage);
		            }
		            // The handler is deleted whether or not the chunks and the commit succeeded,
		            // and the reply to the delete is not read.
		            _ix.DeleteUploadHandler(AuthenticationTicket, upload_handler);
		            if (result)
		            {
			            // An .eml upload is reported with the extension .Email, matched in any
			            // letter case, so mail.EML gives actual_file_name mail.Email.
			            if (System.IO.Path.GetExtension(document_path).Equals(".EML", StringComparison.CurrentCultureIgnoreCase))
			            {
				            document_path = System.IO.Path.ChangeExtension(document_path, ".Email");
			            }
			            actual_file_name = System.IO.Path.GetFileName(document_path);

			            // An ID already read from an existing document is kept; otherwise the
			            // commit reply's DocumentID attribute supplies it.
			            if (document_id == 0 && responseNode.Attributes["DocumentID"].Value != null)
				            document_id = int.Parse(responseNode.Attributes["DocumentID"].Value);
			            if (allow_version_control)
			            {
				            UnlockDocument(document_path);
			            }
		            }
	            }
            }
            catch (Exception x)
            {
                // Covers exceptions from the path split, the file read, the service calls and
                // attribute parsing.
                _lastErrorMessage = "UploadFile Error: " + x.Message;
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Applies metadata to the document at document_path without sending content, in a fixed
        /// order: property set rows, type, descriptive properties, importance, completion,
        /// retention, owner, keywords, comment, workflow. A failing step throws with its own
        /// prefix, the catch moves that text to LastErrorMessage, and steps already done stay
        /// applied.
        /// </summary>
        public bool UploadDocument(string document_path, Interfaces.UploadDocumentProperties_Class props)
        {
            var result = false;
            // UploadPath is written into the caller's props object, and each later step addresses
            // the document through it.
            props.UploadPath = document_path;

            try
            {
                // A name containing a slash or a backslash is refused before any service call.
                if (props.DocumentName.Contains("\\") || props.DocumentName.Contains("/"))
                    throw new Exception("Document name has invalid characters!");

                if (props.PropertySets != null)
                {
                    foreach (Interfaces.PropertySet set in props.PropertySets)
                    {
                        if (!AddPropertySetRow(props.UploadPath, set))
                            throw new Exception("AddPropertySetRow Error: " + _lastErrorMessage);
                    }
                }

                if (props.DocumentTypeID != null)
                {
                    if (!UpdateDocumentType(props.UploadPath, (int)props.DocumentTypeID))
                        throw new Exception("UpdateDocumentType Error: " + _lastErrorMessage);
                }

                if (!UpdateDocumentProperties(props.UploadPath, props.DocumentName, props.Description, props.UpdateInstructions, props.Source, props.Language, props.Author))
                    throw new Exception("UpdateDocumentProperties Error: " + _lastErrorMessage);

                if (!SetDocumentImportance(props.UploadPath, (short)props.Importance))
                    throw new Exception("SetDocumentImportance Error: " + _lastErrorMessage);

                // Completion is set only when a positive percentage and a date are both present.
                if ((props.PercentComplete > 0) && (props.CompletionDate != null))
                {
                    if (!SetDocumentCompletionStatus(props.UploadPath, props.PercentComplete, (DateTime)props.CompletionDate))
                        throw new Exception("SetDocumentCompletionStatus Error: " + _lastErrorMessage);
                }

                // Retention is sent for status 1, and for status 2 only when a date is given.
                if (((int)props.RetentionStatus == 1) || (((int)props.RetentionStatus == 2) && (props.RetentionDate != null)))
                {
                    if (!SetDocumentRetention(props.UploadPath, (short)props.RetentionStatus, (DateTime)props.RetentionDate))
                        throw new Exception("SetDocumentRetention Error: " + _lastErrorMessage);
                }

                if (!string.IsNullOrEmpty(props.Owner))
                {
                    if (!SetOwner(props.UploadPath, props.Owner, false))
                        throw new Exception("SetOwner Error: " + _lastErrorMessage);
                }

                if (!string.IsNullOrEmpty(props.Keywords))
                {
                    if (!UpdateDocumentKeywords(props.UploadPath, props.Keywords))
                        throw new Exception("UpdateDocumentKeywords Error: " + _lastErrorMessage);
                }

                if (!string.IsNullOrEmpty(props.Comments))
                {
                    if (!AddDocumentComment(props.UploadPath, props.Comments))
                        throw new Exception("AddDocumentComment Error: " + _lastErrorMessage);
                }

                // A workflow is started only when one is given with a non-empty FlowDefinitionId,
                // and only after all metadata steps have succeeded.
                if ((props.Workflow != null) && (!string.IsNullOrEmpty(props.Workflow.FlowDefinitionId)))
                {
                    if (!SubmitDocumentToFlow(props.UploadPath, props.Workflow))
                        throw new Exception("SubmitDocumentToFlow Error: " + _lastErrorMessage);
                }


                result = true;
            }
            catch (Exception x)
            {
                _lastErrorMessage = x.Message;
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Logs out with the current ticket, then marks the connector disconnected and clears the
        /// ticket even when the logout reply reports failure; the proxy object is kept.
        /// </summary>
        public bool Disconnect()
        {
            var responseNode = _ix.LogOut(this._authenticationTicket);
            var result = GetResponseResult(responseNode,out _lastErrorMessage);

            this._connected = false;
            this._authenticationTicket = "";

            return result;
        }
        /// <summary>
        /// Every service reply is judged here: success must parse as a boolean and an error
        /// attribute must exist. If the node or either attribute is missing, or the parse fails,
        /// the exception text becomes the message and the result is false, so a reply with no error
        /// attribute counts as failed even when success is true.
        /// </summary>
        private bool GetResponseResult(System.Xml.XmlNode xml_response, out string error_message)
        {
            try
            {
                var result = bool.Parse(xml_response.Attributes["success"].Value);
                error_message = xml_response.Attributes["error"].Value;

                return result;
            }
            catch (Exception x)
            {
                error_message = x.Message;
                return false;
            }
        }
        
        public bool DeleteDocument(string document_path)
        {
            var responseNode = _ix.DeleteDocument(AuthenticationTicket, document_path);
            return GetResponseResult(responseNode, out _lastErrorMessage);
        }
        
        /// <summary>
        /// Unlike most readers it catches exceptions itself, so an exception while building the
        /// list gives false with coworkers null.
        /// </summary>
        public bool GetCoWorkers(out Interfaces.CoWorker_Class[] coworkers)
        {
            try
            {
                coworkers = null;
                var responseNode = _ix.GetCoWorkers(AuthenticationTicket);
                var result = GetResponseResult(responseNode, out _lastErrorMessage);
                if (result)
                {
                    // The list is found by the element name users, not by position.
                    var usersNode = responseNode["users"];
                    var count = usersNode.ChildNodes.Count;
                    coworkers = new Interfaces.CoWorker_Class[count];
                    for (int i = 0; i < count; i++)
                    {
                        coworkers[i] = new Interfaces.CoWorker_Class(usersNode.ChildNodes[i]);
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                coworkers = null;
                _lastErrorMessage = ex.Message;
                return false;
            }
        }
        
        public bool GetDomainGroups(string domain_name, out Interfaces.Group_Class[] groups)
        {
            try
            {
                groups = null;
                var responseNode = _ix.GetDomainGroups(AuthenticationTicket, domain_name);
                var result = GetResponseResult(responseNode, out _lastErrorMessage);
                if (result)
                {
                    // The list is found by the element name usergroups; any exception leaves
                    // groups null and returns false.
                    var groupsNode = responseNode["usergroups"];
                    var count = groupsNode.ChildNodes.Count;
                    groups = new Interfaces.Group_Class[count];
                    for (int i = 0; i < count; i++)
                    {
                        groups[i] = new Interfaces.Group_Class(groupsNode.ChildNodes[i]);
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                groups = null;
                _lastErrorMessage = ex.Message;
                return false;
            }
        }
        
        /// <summary>
        /// Links each given document to source_path with its association type; the first refusal
        /// stops the run and its message becomes LastErrorMessage.
        /// </summary>
        public bool AssociateDocuments(string source_path, Interfaces.Associations.AssociatedDocument[] associated_documents)
        {
            // With an empty array no service call is made and the result stays true.
            var result = true;
            foreach (var document in associated_documents)
            {
                // The association type enum is sent as its integer value.
                var responseNode = _ix.AssociateDocument(AuthenticationTicket, source_path, document.AssociatedDocumentPath, (int)document.AssociationType);
                result = GetResponseResult(responseNode, out _lastErrorMessage);
                if (!result)
                    break;
            }
            return result;
        }

        /// <summary>
        /// Sends one row as XML: a Propertysets root holding a propertyset element named after the
        /// set, which holds one propertyrow element whose attributes are the fields.
        /// </summary>
        public bool AddPropertySetRow(string path, Interfaces.PropertySet property_set_value)
        {
        	var xml = new System.Xml.XmlDocument();
        	var root = xml.CreateElement("Propertysets");
        	xml.AppendChild(root);
        	var setNode = xml.CreateElement("propertyset");
			setNode.SetAttribute("Name", property_set_value.Name);
			// The root has no other children yet, so prepending here has the same effect as
			// appending.
			xml.DocumentElement.PrependChild(setNode);
        		
    		var propertyRow = xml.CreateElement("propertyrow");
    		foreach (Interfaces.PropertySetField field in property_set_value.Fields)
    		{
    			// SetAttribute overwrites, so when two fields share a name only the last value is
    			// sent.
    			propertyRow.SetAttribute(field.Name, field.Value);
    		}

    		setNode.AppendChild(propertyRow);
        		
        	var param = xml.OuterXml;
        	
			var responseNode = _ix.AddPropertySetRow(AuthenticationTicket, path, param);
			var result = GetResponseResult(responseNode, out _lastErrorMessage);
				
			return result;
        }
    }
}
