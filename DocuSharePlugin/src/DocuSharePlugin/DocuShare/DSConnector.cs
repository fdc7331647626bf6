/*
 * Wraps the DocuShare COM client: Initialise creates the server object, Connect logs on and opens
 * a gateway, and the remaining methods read, create, search and update repository items through
 * them. Most item work goes through the private CreateObject, which loads properties when asked
 * and adds gateway mode bits to each object when ServiceMode is set. Creating, replacing,
 * appending and prepending share one flow: build or load the item, fill properties through
 * SetFileProperties, point Name at a local file, call DSUpload, and for existing items call
 * DSSaveProps. Schema methods walk the class list from GetSchemaClasses and each class's property
 * enumerator. Most public methods log exceptions and turn them into a false result with a message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace DocuSharePlugin.DocuShare
{
    public class DSConnector
    {
        /// <summary>
        /// Server object created in Initialise and kept for the connector's lifetime; most methods
        /// dereference it, so Initialise must run before them.
        /// </summary>
        private DSServerMap.IServer _docushare;
        /// <summary>
        /// Set only when Connect gets logon code 0; SearchForCollections uses it directly, so a
        /// search needs a successful Connect first.
        /// </summary>
        private DSITEMENUMLib.IGatewayHandler _gateway;
        /// <summary>
        /// Logger and document tools are handed in by Initialise; most methods log through
        /// _pluginLogger, so nothing should run before Initialise.
        /// </summary>
        private PluginLogger _pluginLogger;
        private DocumentTools _documentTools;

        /// <summary>
        /// Read during logon, in SetGatewaySettings and each time CreateObject builds an item, so
        /// it must be set before Connect for the logon and gateway settings to follow it.
        /// </summary>
        internal bool ServiceMode { get; set; }

        /// <summary>
        /// Stores the logger and document tools, then creates the COM server from its class ID only
        /// when none exists yet. Repeated calls therefore keep the same server and its logon state.
        /// Any creation failure is logged and replaced by a generic exception, which reaches the
        /// caller.
        /// </summary>
        internal void Initialise(PluginLogger plugin_logger, DocumentTools document_tools)
        {
            _pluginLogger = plugin_logger;
            _documentTools = document_tools;

            try
            {
                if (_docushare == null)
                {
                    _pluginLogger.LogInfoDetail("Initialising DSServerMap.Server");
                    _docushare = (DSServerMap.Server)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("EBCBF112-4D75-11D3-BF99-000086139E6F")));
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogInfoDetail(ex.Message);
                // The caught exception's message is only logged; callers see just this fixed text.
                throw new Exception("DocuShare Client is not installed");
            }
        }

        /// <summary>
        /// Copies server, domain and credentials onto the server object, clears and then optionally
        /// enables the proxy, logs on with options chosen by ServiceMode, and maps the logon return
        /// code to a message. Only code 0 opens the gateway and returns true. A code with no case
        /// in the switch returns false with an empty message, and any exception returns false with
        /// the exception's text.
        /// </summary>
        public bool Connect(string server, string domain, string username, string password, string proxy_address, ref string error_message)
        {
            bool retval = false;
            error_message = "";

            try
            {
                _pluginLogger.LogInfoNormal(string.Format("DocuShare server {0}", server));

                _docushare.DocuShareAddress = server;
                _docushare.Domain = domain;
                _docushare.UserName = username;
                _docushare.Password = password;

                // The proxy is cleared first, so a proxy set by an earlier Connect on the same
                // server object is not reused when proxy_address is blank or only whitespace.
                _docushare.ProxyAddress = "";
                _docushare.UseProxy = 0;
                if (!string.IsNullOrWhiteSpace(proxy_address))
                {
                    _pluginLogger.LogInfoNormal(string.Format("Using proxy address {0}", proxy_address));
                    _docushare.ProxyAddress = proxy_address;
                    _docushare.UseProxy = 1;
                }

                int rc = 0;
                // The two branches differ only in the Options value written before the same Logon
                // call.
                if (ServiceMode)
                {
                    _pluginLogger.LogInfoNormal(string.Format("Logging onto DocuShare server. UserName={0}, Domain={1} (Service Mode)", username, domain));
                    _docushare.Options = 180224;
                    rc = _docushare.Logon();
                }
                else
                {
                    _pluginLogger.LogInfoNormal(string.Format("Logging onto DocuShare server. UserName={0}, Domain={1}", username, domain));
                    _docushare.Options = 0;
                    rc = _docushare.Logon();
                }

                switch (rc)
                {
                    case 0:
                        // open the DocuShare gateway for logged on user
                        _gateway = _docushare.Open() as DSITEMENUMLib.IGatewayHandler;
                        // SetGatewaySettings dereferences _gateway, so it must follow Open; its
                        // own failures are logged there and leave this true result unchanged.
                        SetGatewaySettings();
                        retval = true;
                        break;
                    case 5:
                        error_message = "The method was unable to notify other DocuShare client applications.";
                        retval = false;
                        break;
                    case 2:
                       error_message = "The method was canceled by the user.";
                        retval = false;
                        break;
                    case -200:
                        error_message = "The method failed due to insufficient memory resources.";
                        retval = false;
                        break;
                    case -500:
                        error_message = "The method failed due to an error in loading the authorization database.";
                        retval = false;
                        break;

                    case -501:
                        error_message = "Access to the Store database is denied due to an unknown database error.";
                        retval = false;
                        break;
                    case -503:
                        error_message = "Access to the Store database is denied due to a locking contention.";
                        retval = false;
                        break;
                    case -600:
                        error_message = "The method failed due to an inability to read the map entry from the database.";
                        retval = false;
                        break;

                    case -2:
                        error_message = "A user or server property is invalid.";
                        retval = false;
                        break;

                    case -100:
                        error_message = "The method was unable to access a gateway resource.";
                        retval = false;
                        break;                     
                    case -101:
                        error_message = "The method failed to login.";
                        retval = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including the null server object left when Initialise was never
                // called, are logged and their text is returned instead of thrown.
                _pluginLogger.LogException(ex);
                error_message = ex.Message;
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Both modes keep the gateway silent and never prompt on download name clashes. Service
        /// mode also suppresses error dialogs and upload name-clash prompts, while interactive mode
        /// shows error dialogs and prompts on upload clashes. Exceptions are logged and swallowed,
        /// so Connect still reports success.
        /// </summary>
        private void SetGatewaySettings()
        {
            try
            {
                if (ServiceMode)
                {
                    _gateway.GatewaySettings.Silent = 1;
                    _gateway.GatewaySettings.NoErrorDialog = 1;
                    _gateway.GatewaySettings.PromptOnDownloadNameClash = 0;
                    _gateway.GatewaySettings.PromptOnUploadNameClash = 0;
                }
                else
                {
                    _gateway.GatewaySettings.Silent = 1;
                    _gateway.GatewaySettings.NoErrorDialog = 0;
                    _gateway.GatewaySettings.PromptOnDownloadNameClash = 0;
                    _gateway.GatewaySettings.PromptOnUploadNameClash = 1;
                    _gateway.GatewaySettings.NoErrorDialog = 0;
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        /// <summary>
        /// True only when the server object exists and its IsLoggedOn flag equals 1; a null server
        /// or an exception while reading the flag gives false.
        /// </summary>
        internal bool IsConnected()
        {
            bool retval = false;

            try
            {
                if (_docushare != null)
                    retval = (_docushare.IsLoggedOn == 1);
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Logs off only when a server object exists and reports being logged on, so calling it
        /// twice or before Connect does nothing. The Options value written here overwrites the one
        /// Connect used. Failures are logged, not thrown.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if ((_docushare != null) && (_docushare.IsLoggedOn == 1))
                {
                    _pluginLogger.LogInfoNormal("Logging off DocuShare server");

                    _docushare.Options = 33024;
                    _docushare.Logoff();
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Builds the item straight from the server object rather than through CreateObject, so the
        /// ServiceMode bits are not added here; it sets its own gateway mode and loads properties.
        /// A non-zero load code or any exception gives false with item_info null.
        /// </summary>
        public bool GetObjectInfo(string handle, out DSItemInfo item_info)
        {
            try
            {
                DSITEMENUMLib.IItemObj current_object = _docushare.CreateObject(handle) as DSITEMENUMLib.IItemObj;
                current_object.DSGatewayMode = 255;

                int rc = current_object.DSLoadProps();

                if (rc != 0)
                {
                    item_info = null;
                    return false;
                }

                // The same eight fields are copied in ConvertItemObject and SearchForCollections;
                // keep all three in step when DSItemInfo changes.
                item_info = new DSItemInfo();
                item_info.Handle = current_object.Handle;
                item_info.HandleNum = current_object.HandleNum;
                item_info.ParentHandle = current_object.ParentHandle;
                item_info.Title = current_object.Title;
                item_info.Type = current_object.Type;
                item_info.MimeType = current_object.MimeType;
                item_info.IsCollection = current_object.IsContainer;
                item_info.IsLocked = current_object.IsLocked;

                return true;
            }
            catch (Exception)
            {
                item_info = null;
                return false;
            }
        }

        /// <summary>
        /// Loads a collection's children, sorts the enumerator and converts each child with
        /// ConvertItemObject. children is assigned on every path: the full list on success, an
        /// empty array when loading fails, and a partly filled array when an exception stops the
        /// walk. False is returned in both failure cases.
        /// </summary>
        public bool GetCollectionChildren(string collection_handle, out DSItemInfo[] children)
        {
            List<DSItemInfo> items = new List<DSItemInfo>();
            bool retval = true;

            try
            {
                // Properties are not loaded first; only the child list is needed, and the
                // ServiceMode bits still apply.
                DSITEMENUMLib.IItemObj current_object = CreateObject(collection_handle, false);

                int rc = current_object.DSLoadChildren();
                if (rc == 0)
                {
                    DSITEMENUMLib.IEnumObj itemEnum = current_object.EnumObjects(14) as DSITEMENUMLib.IEnumObj;
                    int length = itemEnum.Length;
                    itemEnum.Sort(256, 0);
                    // The walk pattern used throughout this class: reset, then read nextItem while
                    // NextPos is non-zero.
                    itemEnum.reset();
                    while (itemEnum.NextPos != 0)
                    {
                        DSItemInfo current_item = ConvertItemObject(itemEnum.nextItem);
                        items.Add(current_item);
                    }

                    retval = true;
                }
                else
                {
                    // Load failures go through the item-operation code table; for example -102
                    // gives "The server is down.", and a code without a case is logged as its
                    // number.
                    string error_message = GetStatusErrorMessage(rc);
                    _pluginLogger.LogWarnSevere("Load children failed - " + error_message);
                    retval = false;
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                retval = false;
            }

            // Built after the try so that children holds whatever was gathered, even after an
            // exception.
            children = items.ToArray();

            return retval;
        }

        private static DSItemInfo ConvertItemObject(DSITEMENUMLib.IItemObj item_object)
        {
            return new DSItemInfo()
            {
                Handle = item_object.Handle,
                HandleNum = item_object.HandleNum,
                ParentHandle = item_object.ParentHandle,
                Title = item_object.Title,
                Type = item_object.Type,
                MimeType = item_object.MimeType,
                IsCollection = item_object.IsContainer,
                IsLocked = item_object.IsLocked
            };
        }

        /// <summary>
        /// Passes the class name "Collection" where other calls pass a handle, fills in parent and
        /// title, and stores the object with DSCreate. On code 0 the new object's Handle is
        /// returned. A non-zero code returns false with handle null. Exceptions are not caught and
        /// reach the caller.
        /// </summary>
        internal bool CreateCollection(string parent_handle, string title, out string handle)
        {
            DSITEMENUMLib.IItemObj current_object = CreateObject("Collection", false);
            current_object.ParentHandle = parent_handle;
            current_object.Title = title;
            int rc = current_object.DSCreate();
            if (rc == 0)
            {
                handle = current_object.Handle;
                return true;
            }
            else
            {
                handle = null;
                return false;
            }
        }

        /// <summary>
        /// Converts the text value into the CLR value and DocuShare type code for the property's
        /// declared type, then writes it with set_CustomProp. Parse failures are logged and
        /// rethrown as an exception naming the field, so one bad value stops the whole property
        /// update in the calling upload method. A property type with no case keeps the STRING type
        /// with a null value.
        /// </summary>
        private void SetFileCustomProperty(DSITEMENUMLib.IItemObj file, CustomPropertyValue custom_property)
        {
            DSPropertyTypes ptype = DSPropertyTypes.STRING;
            object pvalue = null;

            switch (custom_property.PropertyType)
            {
                case PropertyTypes.Boolean:
                    // True when the value starts with Y, T or 1 in any case: "yes", "True" and "1"
                    // give true, while "No", "0" or " yes" with a leading space give false.
                    pvalue = Regex.IsMatch(custom_property.PropertyValue, "^(Y|T|1)", RegexOptions.IgnoreCase);
                    ptype = DSPropertyTypes.BOOLEAN;
                    break;
                case PropertyTypes.Currency:
                    try
                    {
                        // float.Parse follows the current culture, so "1,50" and "1.50" can read
                        // differently depending on the machine's settings; currency is stored as
                        // FLOAT.
                        pvalue = float.Parse(custom_property.PropertyValue);
                        ptype = DSPropertyTypes.FLOAT;
                    }
                    catch (Exception ex)
                    {
                        _pluginLogger.LogException(ex);
                        throw new Exception(string.Format("Unable to set currency value for field {0}.", custom_property.PropertyName));
                    }
                    break;
                case PropertyTypes.Float:
                    try
                    {
                        pvalue = float.Parse(custom_property.PropertyValue);
                        ptype = DSPropertyTypes.FLOAT;
                    }
                    catch (Exception ex)
                    {
                        _pluginLogger.LogException(ex);
                        throw new Exception(string.Format("Unable to set float value for field {0}.", custom_property.PropertyName));
                    }
                    break;
                case PropertyTypes.Date:
                    try
                    {
                        // DateTime.Parse also follows the current culture, so an ambiguous day and
                        // month order is read the way that culture defines it.
                        pvalue = DateTime.Parse(custom_property.PropertyValue);
                        ptype = DSPropertyTypes.DATE;
                    }
                    catch (Exception ex)
                    {
                        _pluginLogger.LogException(ex);
                        throw new Exception(string.Format("Unable to set date value for field {0}.", custom_property.PropertyName));
                    }
                    break;
                case PropertyTypes.Email:
                    pvalue = custom_property.PropertyValue;
                    ptype = DSPropertyTypes.EMAIL;
                    break;
                case PropertyTypes.Integer:
                    try
                    {
                        // int.Parse rejects fractional or out-of-range text such as "2.5" or a
                        // value above int.MaxValue, which ends in the field-named exception.
                        pvalue = int.Parse(custom_property.PropertyValue);
                        ptype = DSPropertyTypes.INTEGER;
                    }
                    catch (Exception ex)
                    {
                        _pluginLogger.LogException(ex);
                        throw new Exception(string.Format("Unable to set integer value for field {0}.", custom_property.PropertyName));
                    }
                    break;
                case PropertyTypes.Menu:
                    // Accepts the format GetPropertyMenuItems produces: "2. Final" or "2.Final"
                    // stores the string "2", while "Final" alone throws.
                    if (Regex.IsMatch(custom_property.PropertyValue, @"^\d+\.")) //'0. '
                    {
                        pvalue = Regex.Match(custom_property.PropertyValue, @"^\d+").Value;
                        ptype = DSPropertyTypes.MENU;
                    }
                    else
                        throw new Exception("Invalid Menu value. Required in format 0.Option1, 1.Option2, 2.Option3, etc");
                    break;
                case PropertyTypes.String:
                    pvalue = custom_property.PropertyValue;
                    ptype = DSPropertyTypes.STRING;
                    break;
                case PropertyTypes.Text:
                    pvalue = custom_property.PropertyValue;
                    ptype = DSPropertyTypes.TEXT;
                    break;
                case PropertyTypes.Url:
                    pvalue = custom_property.PropertyValue;
                    ptype = DSPropertyTypes.URL;
                    break;
            }

          
            try
            {
                _pluginLogger.LogInfoNormal(string.Format("Setting property {0} = {1}", custom_property.PropertyName, pvalue));
                // A local copy is passed because set_CustomProp takes the value by reference.
                object value = pvalue;
                   
                    file.set_CustomProp(custom_property.PropertyName, (int)ptype, ref value);
                
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                // The exception carries the COM error text, which the upload methods pass back to
                // their callers as error_message.
                throw new Exception(string.Format("Failed to set property {0}, {1}", custom_property.PropertyName, ex.Message));
            }
        }

        /// <summary>
        /// Downloads the current file to the system temp folder, has DocumentTools merge the pages
        /// of file_path into that temp copy, sets properties, uploads the copy as the item's new
        /// content, then saves properties. DownloadFile leaves the item's Name pointing at the temp
        /// file, so DSUpload sends whatever AppendPages wrote there. Each failing step throws
        /// inside the try, so error_message gets its text and false is returned.
        /// </summary>
        internal bool AppendFile(string file_handle, string file_path, CreateDocumentOptions create_options, ref string error_message)
        {
            bool retval = false;
            // Starts empty so the finally block skips deletion when no download path was produced;
            // File.Exists returns false for an empty string.
            string tempfile_path = "";
            error_message = "";

            try
            {
                _pluginLogger.LogInfoNormal("Creating DocuShare object " + file_handle);
                DSITEMENUMLib.IItemObj document_object = CreateObject(file_handle, true);

                // A non-zero download code stops the method before anything reaches the server.
                if (DownloadFile(Path.GetTempPath(), document_object, out tempfile_path) == false)
                    throw new Exception("Download DocuShare file failed.");


                _pluginLogger.LogInfoNormal("Appending upload document pages to downloaded file");
                if (_documentTools.AppendPages(file_path, tempfile_path) == false)
                    throw new Exception("Failed to prepend pages to file - " + tempfile_path);

                // set a comment to record the creation of this version
                if (string.IsNullOrWhiteSpace(create_options.Comment))
                {
                    // Used only when no comment is supplied; SetFileProperties writes
                    // create_options.Comment only when it is non-blank, so at most one of the two
                    // ever sets Comment.
                    document_object.Comment = "New version created using PriraTor";
                }

                _pluginLogger.LogInfoDetail("Setting file properties");
                // title_mandatory is false, so a blank title leaves the item's existing title as
                // it is.
                SetFileProperties(create_options, document_object, false);

                _pluginLogger.LogInfoNormal("Attempting upload to existing file");
                // Content is uploaded before DSSaveProps and both must return 0; a failed save
                // after a successful upload still returns false although the new content has
                // already been sent.
                int rc = document_object.DSUpload();

                if (rc != 0)
                    throw new Exception("DSUpload failed - " + GetStatusErrorMessage(rc));

                _pluginLogger.LogInfoNormal("Append file upload worked okay");
                rc = document_object.DSSaveProps();

                if (rc != 0)
                    throw new Exception("Unable to save document properties");

                _pluginLogger.LogInfoNormal("Properties upload worked okay");
                retval = true;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                error_message = ex.Message;
                retval = false;
            }
            finally
            {
                // Runs on success and failure to remove the downloaded copy; an exception from
                // File.Delete would leave the method, since it sits outside the try.
                if (File.Exists(tempfile_path))
                {
                    _pluginLogger.LogInfoNormal("Deleting download file " + tempfile_path);
                    File.Delete(tempfile_path);
                }
            }

            return retval;
        }

        /// <summary>
        /// Uses PrependPages instead of AppendPages on the temp copy; otherwise it follows the same
        /// steps as AppendFile and differs only in log text.
        /// </summary>
        internal bool PrependFile(string file_handle, string file_path, CreateDocumentOptions create_options, ref string error_message)
        {
            bool retval = false;
            string tempfile_path = "";
            error_message = "";

            try
            {
                _pluginLogger.LogInfoNormal("Creating DocuShare object " + file_handle);
                DSITEMENUMLib.IItemObj document_object = CreateObject(file_handle, true);

                if (DownloadFile(Path.GetTempPath(), document_object, out tempfile_path) == false)
                    throw new Exception("Download DocuShare file failed.");
                

                _pluginLogger.LogInfoNormal("Prepending upload document pages to downloaded file");
                if (_documentTools.PrependPages(file_path, tempfile_path) == false)
                    throw new Exception("Failed to prepend pages to file - " + tempfile_path);

                // set a comment to record the creation of this version
                if (string.IsNullOrWhiteSpace(create_options.Comment))
                {
                    // Default comment only when none is supplied, as in AppendFile.
                    document_object.Comment = "New version created using PriraTor";
                }

                _pluginLogger.LogInfoDetail("Setting file properties");
                SetFileProperties(create_options, document_object, false);

                _pluginLogger.LogInfoNormal("Attempting upload to existing file");
                int rc = document_object.DSUpload();

                if (rc != 0)
                    throw new Exception("DSUpload failed - " + GetStatusErrorMessage(rc));

                _pluginLogger.LogInfoNormal("Prepend file upload worked okay");
                rc = document_object.DSSaveProps();

                if (rc != 0)
                    throw new Exception("Unable to save document properties");

                _pluginLogger.LogInfoNormal("Properties upload worked okay");
                retval = true;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                error_message = ex.Message;
                retval = false;
            }
            finally
            {
                if (File.Exists(tempfile_path))
                {
                    _pluginLogger.LogInfoNormal("Deleting download file " + tempfile_path);
                    File.Delete(tempfile_path);
                }
            }

            return retval;
        }

        /// <summary>
        /// Creates an item wrapper from a handle or a class name, optionally loads its server
        /// properties, and in ServiceMode ORs two bits into its gateway mode. AppendFile,
        /// PrependFile, ReplaceFile and the public DownloadFile ask for loaded properties; the
        /// other callers do not.
        /// </summary>
        private DSITEMENUMLib.IItemObj CreateObject(string file_handle, bool load_properties)
        {
            DSITEMENUMLib.IItemObj objFile = _docushare.CreateObject(file_handle) as DSITEMENUMLib.IItemObj;

            if (load_properties)
            {
                _pluginLogger.LogInfoDetail("Loading object properties");
                objFile.DSLoadProps();
            }

            if (ServiceMode)
            {
                _pluginLogger.LogInfoDetail("Using DSGateway silent mode and no error dialog");
                // The bits are ORed in so that mode bits already set on the object are kept.
                objFile.DSGatewayMode |= 0x00010000;
                objFile.DSGatewayMode |= 0x00000001;
            }

            return objFile;
        }

        /// <summary>
        /// Loads the existing item, points its Name at the local file_path so DSUpload sends that
        /// file as the new content, applies the default comment and supplied properties, then
        /// uploads and saves properties. No download happens here; the steps after Name match
        /// AppendFile.
        /// </summary>
        internal bool ReplaceFile(string file_handle, string file_path, CreateDocumentOptions create_options, ref string error_message)
        {
            bool retval = false;
            string tempfile_path = "";
            error_message = "";

            try
            {
                _pluginLogger.LogInfoNormal("Creating DocuShare object " + file_handle);
                DSITEMENUMLib.IItemObj document_object = CreateObject(file_handle, true);

                _pluginLogger.LogInfoNormal("Setting new file path = " + file_path);
                // Name carries the local path used for the transfer, as in DownloadFile and
                // CreateFile.
                document_object.Name = file_path;

                // set a comment to record the creation of this version
                if (string.IsNullOrWhiteSpace(create_options.Comment))
                {
                    document_object.Comment = "New version created using PriraTor";
                }

                _pluginLogger.LogInfoDetail("Setting file properties");
                SetFileProperties(create_options, document_object, false);

                _pluginLogger.LogInfoNormal("Attempting upload to existing file");
                int rc = document_object.DSUpload();

                if (rc != 0)
                    throw new Exception("DSUpload failed - " + GetStatusErrorMessage(rc));

                _pluginLogger.LogInfoNormal("Replace file upload worked okay");
                rc = document_object.DSSaveProps();

                if (rc != 0)
                    throw new Exception("Unable to save document properties");

                _pluginLogger.LogInfoNormal("Properties upload worked okay");
                retval = true;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                error_message = ex.Message;
                retval = false;
            }
            finally
            {
                if (File.Exists(tempfile_path))
                {
                    _pluginLogger.LogInfoNormal("Deleting download file " + tempfile_path);
                    File.Delete(tempfile_path);
                }
            }

            return retval;
        }

        /// <summary>
        /// Builds a new File object, sets its type, parent and properties, points Name at the local
        /// file and uploads once; on code 0 the new Handle is returned through new_handle. There is
        /// no separate DSSaveProps call, unlike the methods for existing items. On any failure
        /// new_handle keeps the value passed in, and error_message comes from the status table or
        /// the exception.
        /// </summary>
        internal bool CreateFile(string parent_handle, string file_path, string object_type, CreateDocumentOptions create_options, ref string new_handle, ref string error_message)
        {
            bool retval = false;
            error_message = "";

            try
            {
                _pluginLogger.LogInfoNormal("Creating DocuShare File");
                DSITEMENUMLib.IItemObj document_object = CreateObject("File", false);

                _pluginLogger.LogInfoDetail("Setting document type");
                // The type is set first; SetDocumentType throws when the name is not found, and
                // that message becomes error_message.
                SetDocumentType(object_type, document_object);

                _pluginLogger.LogInfoNormal("Getting parent object " + parent_handle);
                // The parent is resolved through the server object rather than CreateObject, and
                // its Handle, not parent_handle as given, becomes the ParentHandle.
                DSITEMENUMLib.IItemObj objParent = _docushare.CreateObject(parent_handle) as DSITEMENUMLib.IItemObj;

                _pluginLogger.LogInfoNormal("Setting ParentHandle = " + objParent.Handle);
                document_object.ParentHandle = objParent.Handle;

                bool properties_changed = false;

                _pluginLogger.LogInfoDetail("Setting file properties");
                // title_mandatory is true, so Title is written even when blank or null.
                SetFileProperties(create_options, document_object, true, ref properties_changed);

                document_object.Name = file_path;

                _pluginLogger.LogInfoNormal("Uploading file and saving properties");
                // A non-zero code keeps retval false and is turned into text through
                // GetStatusErrorMessage.
                int rc = document_object.DSUpload();

                if (rc == 0)
                {
                    _pluginLogger.LogInfoNormal("Document file uploaded successfully");
                    new_handle = document_object.Handle;
                    retval = true;
                }
                else
                {
                    error_message = GetStatusErrorMessage(rc);
                    _pluginLogger.LogInfoNormal("Upload file failed, " + error_message);
                    retval = false;
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                error_message = ex.Message;
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Maps status codes from item and gateway operations to text. This table is separate from
        /// the logon codes in Connect, so -200 and -500 read differently there. Codes without a
        /// case return the number itself, for example -999 becomes "-999".
        /// </summary>
        private static string GetStatusErrorMessage(int status_code)
        {
            switch (status_code)
            {
                case -201:
                    return "An unknown failure occurred.";
                case -200:
                    return "The gateway object is busy.";
                case -500:
                    return "The operation failed to access a gateway resource.";
                case -222:
                    return "The ItemObj contains an invalid property value.";
                case -221:
                    return "The operation attempted to upload an invalid ItemObj.";
                case -400:
                    return "The operation failed due to an HTTP protocol error.";
                case -102:
                    return "The server is down.";
                case -103:
                    return "Login validation to the server was denied.";
                default:
                    return status_code.ToString();
            }
        }

        /// <summary>
        /// The name DOCUMENT in any case maps directly to type number 3. Other names are found by
        /// setting TypeNum from 0 to 99 and reading Type back until it matches, ignoring case; if
        /// "Report" first reads back at i = 7, TypeNum stays 7. When nothing matches, TypeNum is
        /// left at 99 and an exception naming the type is thrown.
        /// </summary>
        private void SetDocumentType(string type_name, DSITEMENUMLib.IItemObj document_object)
        {
            if (String.Compare(type_name, "DOCUMENT", true) == 0)
            {
                document_object.TypeNum = 3;    // hard coded in DocuShare's schema
            }
            else
            {
                bool type_found = false;

                for (int i = 0; i < 100; i++)           // brute force method used because TypeNum is not sequential
                {
                    document_object.TypeNum = i;
                    
                    if (String.Compare(document_object.Type, type_name, true) == 0)
                    {
                        _pluginLogger.LogInfoNormal(String.Format("Set object file item typenum = {0}", i));
                        type_found = true;
                        break;
                    }
                }

                if (type_found == false)
                    throw new Exception(String.Format("Unable to find the {0} object type.", type_name));
            }
        }

        /// <summary>
        /// Overload for callers that do not need the changed flag; it passes a local flag and
        /// discards it.
        /// </summary>
        private void SetFileProperties(CreateDocumentOptions create_options, DSITEMENUMLib.IItemObj document_object, bool title_mandatory)
        {
            bool properties_changed = false;
            SetFileProperties(create_options, document_object, title_mandatory, ref properties_changed);
        }

        /// <summary>
        /// Writes each core field only when its option is non-blank, with Title also written
        /// whenever title_mandatory is true, then sets each custom property whose value is
        /// non-empty. properties_changed is reset first and turns true once any field is written.
        /// Custom values of only spaces are still passed on, because that check uses IsNullOrEmpty
        /// while the core fields use IsNullOrWhiteSpace.
        /// </summary>
        private void SetFileProperties(CreateDocumentOptions create_options, DSITEMENUMLib.IItemObj document_object, bool title_mandatory, ref bool properties_changed)
        {
            properties_changed = false;

            if (!string.IsNullOrWhiteSpace(create_options.Title) || title_mandatory)
            {
                _pluginLogger.LogInfoNormal("Setting Title = " + create_options.Title);
                document_object.Title = create_options.Title;
                properties_changed = true;
            }

            if (!string.IsNullOrWhiteSpace(create_options.Author))
            {
                _pluginLogger.LogInfoNormal("Setting Author = " + create_options.Author);
                document_object.Author = create_options.Author;
                properties_changed = true;
            }

            if (!string.IsNullOrWhiteSpace(create_options.Comment))
            {
                _pluginLogger.LogInfoNormal("Setting Comment = " + create_options.Comment);
                document_object.Comment = create_options.Comment;
                properties_changed = true;
            }

            if (!string.IsNullOrWhiteSpace(create_options.Description))
            {
                _pluginLogger.LogInfoNormal("Setting Description = " + create_options.Description);
                document_object.Description = create_options.Description;
                properties_changed = true;
            }

            if (!string.IsNullOrWhiteSpace(create_options.Keywords))
            {
                _pluginLogger.LogInfoNormal("Setting Keywords = " + create_options.Keywords);
                document_object.Keywords = create_options.Keywords;
                properties_changed = true;
            }

            if (!string.IsNullOrWhiteSpace(create_options.Summary))
            {
                _pluginLogger.LogInfoNormal("Setting Summary = " + create_options.Summary);
                document_object.Summary = create_options.Summary;
                properties_changed = true;
            }

            // A null list is skipped; a conversion exception from any property stops the loop and
            // reaches the calling upload method's catch.
            if (create_options.CustomProperties != null)
            {
                foreach (CustomPropertyValue current_property in create_options.CustomProperties)
                {
                    if (!string.IsNullOrEmpty(current_property.PropertyValue))
                    {
                        SetFileCustomProperty(document_object, current_property);
                        properties_changed = true;
                    }
                }
            }
        }

        /// <summary>
        /// Both values are read from the server object; UserName is the one Connect assigned.
        /// </summary>
        public void GetCurrentUserInfo(out string username, out int handle_num)
        {
            username = _docushare.UserName;
            handle_num = _docushare.UserHandle;
        }

        /// <summary>
        /// Scans the schema classes for the first whose BaseType equals class_name ignoring case
        /// and returns it; when there is no match it throws, which callers must catch or pass on.
        /// </summary>
        private DSITEMENUMLib.IItemObj GetClassSchema(string class_name)
        {
            DSITEMENUMLib.IEnumObj itemEnum = GetSchemaClasses();

            itemEnum.reset();
            while (itemEnum.NextPos != 0)
            {
                DSITEMENUMLib.IItemObj item = itemEnum.nextItem;

                if (string.Compare(item.BaseType, class_name, true) == 0)
                {
                    _pluginLogger.LogInfoNormal("Found schema for class: " + class_name);
                    return item;
                }
            }
            throw new Exception("Could not find schema for class: " + class_name);
        }

        /// <summary>
        /// Same first-match, case-insensitive scan over one class's property schemas, throwing when
        /// the name is absent.
        /// </summary>
        private DSITEMENUMLib.IItemSchema GetPropertySchema(DSITEMENUMLib.IItemObj class_schema, string property_name)
        {
            DSITEMENUMLib.IEnumSchema schemaEnum = class_schema.SchemaEnumerator as DSITEMENUMLib.IEnumSchema;

            schemaEnum.reset();
            while (schemaEnum.NextPos != 0)
            {
                DSITEMENUMLib.IItemSchema item = schemaEnum.nextItem;
                if (string.Compare(item.Name, property_name, true) == 0)
                {
                    _pluginLogger.LogInfoNormal("Found schema for property: " + property_name);
                    return item;
                }
            }
            throw new Exception("Could not find schema for property: " + property_name);
        }

        /// <summary>
        /// Lists each property schema of the named class, system properties included, as
        /// CustomPropertyInfo, with MaxLength always 0. Any failure, including an unknown class,
        /// sets the array to null and returns false; an existing class with no properties gives an
        /// empty array and true.
        /// </summary>
        internal bool GetClassProperties(string class_name, out CustomPropertyInfo[] custom_properties)
        {
            bool retval = false;
            custom_properties = new CustomPropertyInfo[] { };

            try
            {
                DSITEMENUMLib.IItemObj class_schema = GetClassSchema(class_name);
                DSITEMENUMLib.IEnumSchema schemaEnum = class_schema.SchemaEnumerator as DSITEMENUMLib.IEnumSchema;

                schemaEnum.reset();
                while (schemaEnum.NextPos != 0)
                {
                    DSITEMENUMLib.IItemSchema item = schemaEnum.nextItem;

                    CustomPropertyInfo current = new CustomPropertyInfo();
                    current.Name = item.Name;
                    current.Type = item.TypeStr;
                    current.IsSystem = item.IsSystem;
                    current.IsRequired = item.IsRequired;
                    current.MaxLength = 0;

                    // Resize copies into a new array one element longer and the last slot is
                    // filled, so the order matches the schema enumeration.
                    Array.Resize<CustomPropertyInfo>(ref custom_properties, custom_properties.Length + 1);
                    custom_properties[custom_properties.GetUpperBound(0)] = current;
                }

                retval = true;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                custom_properties = null;
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Returns the BaseType of each schema class marked as custom whose BaseTypeNum is not a
        /// value of DSObjectTypes. On failure, names gathered before the exception stay in
        /// class_names and false is returned.
        /// </summary>
        internal bool GetCustomClassNames(out string[] class_names)
        {
            bool retval = false;
            class_names = new string[] { };

            try
            {
                DSITEMENUMLib.IEnumObj itemEnum = GetSchemaClasses();

                itemEnum.reset();

                // The enum values are converted to int so Array.IndexOf can compare them with
                // BaseTypeNum; a class whose BaseTypeNum equals any DSObjectTypes value is skipped
                // even when IsCustomType is true.
                Array system_base_types = Enum.GetValues(typeof(DSObjectTypes)).Cast<object>().Select(v => Convert.ToInt32(v)).ToArray();

                while (itemEnum.NextPos != 0)
                {
                    DSITEMENUMLib.IItemObj item = itemEnum.nextItem;
                    bool is_systemclass = (Array.IndexOf(system_base_types, item.BaseTypeNum) == -1 ? false : true);

                    if ((item.IsCustomType == true) && (is_systemclass == false))
                    {
                        Array.Resize<string>(ref class_names, class_names.Length + 1);
                        class_names[class_names.GetUpperBound(0)] = item.BaseType;
                    }
                }

                retval = true;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Loads the item and its properties, then downloads it into folder_path; file_name
        /// receives the full local path. Exceptions from CreateObject are not caught here.
        /// </summary>
        internal bool DownloadFile(string file_handle, string folder_path, out string file_name)
        {
            _pluginLogger.LogInfoNormal("Loading DocuShare file: " + file_handle);
            DSITEMENUMLib.IItemObj objFile = CreateObject(file_handle, true);

            return DownloadFile(folder_path, objFile, out file_name);
        }

        /// <summary>
        /// Sets Name to folder_path plus the item's ValidatedFileName, which both names the local
        /// target and is returned as file_name even when the download fails. True only when
        /// DSDownload returns 0.
        /// </summary>
        private bool DownloadFile(string folder_path, DSITEMENUMLib.IItemObj file, out string file_name)
        {
            _pluginLogger.LogInfoDetail("Building temp filepath");
            file.Name = Path.Combine(folder_path, file.ValidatedFileName);
            file_name = file.Name;

            _pluginLogger.LogInfoNormal("Downloading file to " + file.Name);
            return (file.DSDownload(0) == 0);
        }

        /// <summary>
        /// Writes the gateway's mode, requested properties and item limit, sets the one search
        /// field matching core_property, runs the search, loads the result list file into a new
        /// enumerator, drops unwanted items, and copies the rest into results after loading each
        /// one's properties. Exceptions, such as a date that does not parse, are not caught and
        /// reach the caller; otherwise it returns true.
        /// </summary>
        internal bool SearchForCollections(string core_property, string custom_property, string search_for, bool display_files, int max_items, ref DSItemInfo[] results)
        {
            _gateway.SetMode(0xff, 0xff);
            _gateway.PropIds = 0x40A;
            _gateway.DSMaxItems = max_items;

            int search_mode = 0;
            string[] search_parameters = null;
            string extra_data = "";

            // An unrecognised core_property leaves search_mode at 0 with no field set, and the
            // search still runs with empty extra data.
            switch (core_property)
            {
                case "Title":
                    search_mode = 65536;
                    _gateway.DSDisplayName = search_for;
                    break;
                case "FileName":
                    search_mode = 131072;
                    _gateway.DSFileName = search_for;
                    break;
                case "FileType":
                    search_mode = 16384;
                    _gateway.DSFileType = search_for;
                    break;
                case "Content":
                    search_mode = 262144;
                    _gateway.DSContent = search_for;
                    break;
                case "Keywords":
                    search_mode = 524288;
                    _gateway.DSKeywords = search_for;
                    break;
                case "Owner":
                    search_mode = 32768;
                    _gateway.DSOwner = search_for;
                    break;
                case "CreatedTime":
                    // Expects "from;to". Split yields at least one part, so the from value is
                    // always parsed, and a value with no semicolon searches from that time up to
                    // the current time. An empty string throws from DateTime.Parse.
                    search_parameters = search_for.Split(';');
                    search_mode = 4096;
                    _gateway.DSCreatedTimeFrom = (search_parameters.Length > 0 ? DateTime.Parse(search_parameters[0]) : DateTime.Now);
                    _gateway.DSCreatedTimeTo = (search_parameters.Length > 1 ? DateTime.Parse(search_parameters[1]) : DateTime.Now);
                    break;
                case "ModifiedTime":
                    search_parameters = search_for.Split(';');
                    search_mode = 8192;
                    _gateway.DSModifiedTimeFrom = (search_parameters.Length > 0 ? DateTime.Parse(search_parameters[0]) : DateTime.Now);
                    _gateway.DSModifiedTimeTo = (search_parameters.Length > 1 ? DateTime.Parse(search_parameters[1]) : DateTime.Now);
                    break;
                case "Custom":
                    search_mode = 8;
                    // For custom properties the property name goes onto the gateway and the
                    // searched text travels as Search's extra data argument.
                    _gateway.DSItemProp = custom_property;
                    extra_data = search_for;
                    break;
            }

            _gateway.Search(search_mode, extra_data);

            // Results come back as a list file, which a new EnumObj created from its ProgID loads.
            DSITEMENUMLib.IEnumObj itemEnum = (DSITEMENUMLib.IEnumObj)Activator.CreateInstance(Type.GetTypeFromProgID("DSITEMENUMLib.EnumObj"));
            itemEnum.load(0x4e, _gateway.DSItemListFile);
            itemEnum.reset();

            // remove non-collections and non-docs
            while (itemEnum.NextPos != 0)
            {
                DSITEMENUMLib.IItemObj item = itemEnum.nextItem;
                _pluginLogger.LogInfoDetail(string.Format("Found search item: {0}, Type={1}, BaseType={2}", item.Title, item.Type, item.BaseType));

                // Collections are kept by an exact, case-sensitive match; files are kept only when
                // display_files is true and their BaseType equals File ignoring case; all other
                // items are removed from the enumerator.
                if (item.BaseType != "Collection")
                {
                    if ((display_files == false) || (string.Compare(item.BaseType, "File", true) != 0))
                    {
                        _pluginLogger.LogInfoDetail("Removing search item: " + item.Title);
                        itemEnum.RemoveItem(item);
                    }
                }
            }

            // The array is sized from the filtered length, and the enumerator is reset so the copy
            // loop reads exactly the remaining items.
            results = new DSItemInfo[itemEnum.Length];
            itemEnum.reset();

            for (int i = 0; i < itemEnum.Length; i++)
            {
                DSITEMENUMLib.IItemObj item = itemEnum.nextItem;
                // Properties are loaded for each kept item before copying, which costs one server
                // call per result.
                item.DSLoadProps();

                results[i] = new DSItemInfo();
                results[i].Handle = item.Handle;
                results[i].HandleNum = item.HandleNum;
                results[i].ParentHandle = item.ParentHandle;
                results[i].Title = item.Title;
                results[i].Type = item.Type;
                results[i].MimeType = item.MimeType;
                results[i].IsCollection = item.IsContainer;
                results[i].IsLocked = item.IsLocked;
            }

            return true;
        }

        /// <summary>
        /// Walks each property of each schema class and records those with menu entries as
        /// "ClassBaseType || PropertyName", for example "Document || Status" for a Status menu on a
        /// class whose BaseType is Document. The same property name in two classes yields two
        /// entries. On failure, entries gathered so far remain and false is returned.
        /// </summary>
        internal bool GetMenuPropertiesFromSchema(out string[] menu_properties)
        {
            bool retval = false;
            menu_properties = new string[] { };

            try
            {
                DSITEMENUMLib.IEnumObj itemEnum = GetSchemaClasses();

                itemEnum.reset();
                while (itemEnum.NextPos != 0)
                {
                    DSITEMENUMLib.IItemObj item = itemEnum.nextItem;
                    _pluginLogger.LogInfoDetail("Found class: " + item.BaseType);

                    DSITEMENUMLib.IEnumSchema schemaEnum = item.SchemaEnumerator as DSITEMENUMLib.IEnumSchema;

                    schemaEnum.reset();
                    while (schemaEnum.NextPos != 0)
                    {
                        DSITEMENUMLib.IItemSchema property = schemaEnum.nextItem;
                        _pluginLogger.LogInfoDetail("Found property: " + property.Name);

                        if (property.MenuLength > 0)
                        {
                            _pluginLogger.LogInfoNormal(string.Format("Property {0} has {1} menu items", property.Name, property.MenuLength));
                            Array.Resize<string>(ref menu_properties, menu_properties.Length + 1);
                            menu_properties[menu_properties.GetUpperBound(0)] = item.BaseType + " || " + property.Name;
                        }
                    }
                }

                retval = true;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);

                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Finds the class and property schemas, which throw when either name is absent, then lists
        /// the menu entries numbered from zero: a menu of Draft and Final gives "0. Draft" and "1.
        /// Final". SetFileCustomProperty's Menu case parses this format and stores only the leading
        /// number.
        /// </summary>
        internal string[] GetPropertyMenuItems(string class_name, string property_name)
        {
            _pluginLogger.LogInfoNormal("Getting schema for class: " + class_name);
            DSITEMENUMLib.IItemObj class_schema = GetClassSchema(class_name);

            _pluginLogger.LogInfoNormal("Getting schema for property: " + property_name);
            DSITEMENUMLib.IItemSchema prop_schema = GetPropertySchema(class_schema, property_name);

            // ResetMenu starts the NextMenuPos and NextMenuItem walk from the first entry, like
            // reset on the enumerators.
            prop_schema.ResetMenu();
            List<string> menu_items = new List<string>();
            int menu_pos = 0;

            while (prop_schema.NextMenuPos != 0)
            {
                menu_items.Add(string.Format("{0}. {1}", menu_pos, prop_schema.NextMenuItem));
                menu_pos++;
            }

            return menu_items.ToArray();
        }

    }
}
