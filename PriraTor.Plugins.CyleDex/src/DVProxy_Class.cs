/*
 * Wraps a CyleDex SOAP client so the plugin can log in, list stores, read a store's field names
 * and types, upload a local file and attach a record of string values to it. Login must come
 * first: it sets the client URL, gives the client a fresh cookie container for the session and
 * drops any cached store list. The store list is fetched from listArchives on first need and
 * shared by GetStoreNames and every name lookup until the next Login or Logout. The upload and
 * record methods log failures as warnings and user errors and return false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Plugins.CyleDex.CyleDex_Svc;
using System.Net;
using System.IO;

namespace PriraTor.Plugins.CyleDex
{
    internal class DVProxy_Class
    {
        #region Private members

        /// <summary>
        /// Values of the last successful login; a failed login, an exception during login, or
        /// Logout resets them to empty strings.
        /// </summary>
        private string _lastSiteUrl;
        private string _lastUserName;
        private string _lastPassword;
        /// <summary>
        /// True only after login returned a non-null user.
        /// </summary>
        private bool _connected             = false;
        private PluginLogger_Class _logger  = null;
        private CyleDexSoap _dvEngine   = null;
        private DUser _dvUser               = null;
        /// <summary>
        /// Cached store list; null means it has not been fetched for the current session, which
        /// Login and Logout force by resetting it.
        /// </summary>
        private DArchive[] _dvStores        = null;
        #endregion

        /// <summary>
        /// Compares names after ToLower on both sides, so "Invoices" matches "INVOICES". Returns
        /// the first match in the server's order, or null when none matches; callers turn null into
        /// an exception or a false result.
        /// </summary>
        private DArchive GetStore(string store_name)
        {
            // Fetched lazily, so the first lookup after Login costs one extra server call.
            if (_dvStores == null)
            {
                _logger.LogInfoDetail("Retrieving list of user visible Stores");
                _dvStores = _dvEngine.listArchives(1);
            }
            _logger.LogInfoDetail(string.Format("Enumerating list for requested store: {0}", store_name));
            DArchive result = null;
            foreach (DArchive a in _dvStores)
            {
                if (a.name.ToLower() == store_name.ToLower())
                {
                    result = a;
                    _logger.LogInfoDetail(string.Format("Found matching store name with Id '{0}'", result.id));
                    break;
                }
            }
            return result;
        }

        #region Public methds

        /// <summary>
        /// The logger is used by every method; the SOAP client has no URL until Login sets it.
        /// </summary>
        public DVProxy_Class(ref PluginLogger_Class logger)
        {
            _logger = logger;
            _dvEngine = new CyleDexSoap();
        }

        /// <summary>
        /// Passes straight through to the SOAP client, so it can be set before or after Login.
        /// </summary>
        public int Timeout
        {
            get
            {
                return _dvEngine.Timeout;
            }
            set
            {
                _dvEngine.Timeout = value;
            }
        }

        /// <summary>
        /// Returns true only when the server returns a non-null user. An exception from the client
        /// is caught, logged as a warning and as a user error, and the session fields are reset, so
        /// callers see false rather than an exception.
        /// </summary>
        public bool Login(string user_name, string password, string site_url)
        {
            bool result = false;
            try
            {
                _dvEngine.Url = site_url;
                // Cleared before the login call so that a list from an earlier site or user is
                // never reused.
                _dvStores = null;
                // Ensure cookies are available to manage session
                _dvEngine.CookieContainer = new CookieContainer();                
                _dvUser = _dvEngine.login(user_name,password);

                result = _dvUser != null;
                if (result)
                {
                    _connected   = true;
                    _lastUserName = user_name;
                    _lastPassword = password;
                    _lastSiteUrl  = site_url;
                }
                else 
                {
                    _connected   = false;
                    _lastUserName = "";
                    _lastPassword = "";
                    _lastSiteUrl  = "";
                }
            }
            catch (Exception ex)
            {
                _connected   = false;
                _dvUser      = null;
                _lastUserName = "";
                _lastPassword = "";
                _lastSiteUrl  = "";
                _logger.LogWarnNormal(ex.Message);
                _logger.LogUserErrorMessage(ex.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Names come back in the server's order; if listArchives returns null the result is an
        /// empty array rather than null.
        /// </summary>
        public string[] GetStoreNames()
        {
            List<string> s_names = new List<string>();
            if (_dvStores == null)
            {
                _dvStores = _dvEngine.listArchives(1);
            }
            if (_dvStores != null)
            {
                foreach (DArchive a in _dvStores)
                {
                    s_names.Add(a.name);
                }
            }
            return s_names.ToArray();
        }

        /// <summary>
        /// Returns true whenever the store and its form are found, even when no item is a DDBItem,
        /// in which case both arrays are empty. On false both out arrays stay null.
        /// </summary>
        public bool GetStoreFields(string store_name,out string[] field_names,out string[] field_types)
        {
            bool result             = false;
            field_names             = null;
            field_types             = null;
           
            DArchive dv_store = GetStore(store_name);
            if (dv_store != null)
            {
                DFormDefinition form = _dvEngine.getForm(dv_store.id); 
                if (form != null)
                {
                    result = true;
                    List<string> names  = new List<string>();
                    List<string> types  = new List<string>();

                    // Walks every panel and its items in order, taking only DDBItem entries, so
                    // names follow the form's layout.
                    foreach (DPanel panel in form.panels)
                    {
                        foreach (DItem field in panel.items)
                        {
                            if (field is DDBItem)
                            {
                                DDBItem itm = (DDBItem)field;
                                names.Add(itm.dataField);
                                // Maps the numeric type code to a display name; for example an
                                // item with code 5 adds "Decimal" to the types list.
                                switch (itm.dataFieldType)
                                {
                                    case 6:     //BOOLEAN
                                        types.Add("Boolean");
                                        break;
                                    case 3:     //DATE
                                        types.Add("Date");
                                        break;
                                    case 5:     //DECIMAL
                                        types.Add("Decimal");
                                        break;
                                    case 2:     //INTEGER
                                        types.Add("Integer");
                                        break;
                                    case 7:     //OUTLINE_NUMBER
                                        types.Add("Outline Number");
                                        break;
                                    case 1:     //TEXT
                                        types.Add("Text");
                                        break;
                                    case 4:     //TIMESTAMP
                                        types.Add("Time Stamp");
                                        break;
                                }
                            }
                        }
                    }
                    field_names = names.ToArray();
                    field_types = types.ToArray();

                }
            }

            return result;
        }

        /// <summary>
        /// Creates the server file, opens it, streams the local bytes in chunks and closes it. On
        /// failure document_id may still hold the id of a file that was created on the server.
        /// </summary>
        public bool CreateFile(string file_path,string document_name,string store_name,out long document_id)
        {
            bool result     = false;
            DArchive dv_store  = GetStore(store_name);
            document_id = 0;
            FileStream fs_in = null;
            bool server_file_open = false;
            try
            {
                if (dv_store == null)
                {
                    throw (new Exception(string.Format("Unable to find Store with name '{0}'", store_name)));
                }

                fs_in                   = File.OpenRead(file_path);
                FileInfo   fi           = new FileInfo(file_path);
                string mimeType         = FileUtil.LookupMimeTypeInRegistry(file_path);

                document_name           = (document_name == "") ? fi.Name : document_name;

                // The server file is named after the local file, fi.Name.
                document_id             = _dvEngine.createFile(fi.Name, 0L, dv_store.id, mimeType, 1, 0);
                _dvEngine.openFile(document_id, 11);
                // Set only after openFile succeeds, telling the catch block that a server-side
                // close is needed.
                server_file_open = true;

                // 2 << 15 is 65536.
                int buf_size            = 2 << 15;      // 65536 bytes
                int _bytes_to_read      = buf_size;
                Int64 _bytes_left       = fi.Length;    // Need Int64 so we can have a negative value from calculations to indicate end of file

                Byte[] Buffer = new Byte[buf_size];
                while (_bytes_left > 0)
                {
                    // Shrinks the buffer for the final chunk: a 70000-byte file sends 65536 bytes,
                    // leaving 4464, then a 4464-byte buffer so writeFile receives exactly the
                    // remaining bytes.
                    if (_bytes_left < buf_size)
                    {
                        Buffer = new Byte[_bytes_left];
                        _bytes_to_read = (int)_bytes_left;
                    }
                    int _bytes_read = fs_in.Read(Buffer, 0, _bytes_to_read);
                    // A read of zero before all bytes are counted means the stream ended early;
                    // throwing lets the catch block close both the local and server files.
                    if (_bytes_read <= 0)
                    {
                        throw (new EndOfStreamException(string.Format("End of stream reached with {0} bytes left to read", _bytes_left)));
                    }
                    else
                    {
                        _bytes_left -= _bytes_read;
                        _dvEngine.writeFile(document_id, Buffer);
                    }
                }
                _dvEngine.closeFile(document_id);
                server_file_open = false;
                // Cleared before the local close so that an exception from Close does not make the
                // catch block close the server file again.
                fs_in.Close();
                result = true;
            }
            catch (Exception ex)
            {
                _logger.LogWarnNormal(ex.Message);
                _logger.LogUserErrorMessage(ex.Message);
                if (fs_in != null)
                {
                    fs_in.Close();
                }
                // The server close is wrapped separately so a failure there is logged without
                // hiding the original error.
                if (server_file_open)
                {
                    try
                    {
                        _dvEngine.closeFile(document_id);
                    }
                    catch (Exception close_ex)
                    {
                        _logger.LogWarnNormal(close_ex.Message);
                    }
                }
                result = false;
            }
            return result;
        }


        /// <summary>
        /// Pairs field_names[j] with field_values[j] and creates a record in the named store linked
        /// to document_id, returning the new id through record_id. Errors are logged and give false
        /// with record_id left at 0.
        /// </summary>
        public bool CreateRecord(long document_id, string[] field_names,string[] field_values,string store_name,out Int64 record_id)
        {
            bool result         = false;
            record_id           = 0;
            try
            {
                DArchive Store = GetStore(store_name);
                if (Store != null)
                {
                    // A null field_names array yields an empty collection, so the record is
                    // created with no values.
                    int n_record_count                  = (field_names != null) ? (int)field_names.Length : 0;
                    DStringKeyValue[] _data_collection = new DStringKeyValue[n_record_count];

                    for (int j = 0; j < n_record_count; j++)
                    {
                        DStringKeyValue _kvp    = new DStringKeyValue();
                        _kvp.key                = field_names[j];
                        _kvp.value              = field_values[j];
                        _data_collection[j]     = _kvp;
                    }

                    record_id = _dvEngine.createRecordFromStrings(Store.id, _data_collection, document_id);
                    result = true;
                }
                else
                {
                    // Thrown inside the try so a missing store is logged and reported like any
                    // other failure.
                    throw (new Exception(string.Format("Unable to find Store with name '{0}'", store_name)));
                }


            }
            catch (Exception ex)
            {
                _logger.LogWarnNormal(ex.Message);
                _logger.LogUserErrorMessage(ex.Message);
                result = false;
            }
            return result;
        }



        /// <summary>
        /// Reflects only the last Login or Logout; it is not checked against the server.
        /// </summary>
        public bool Connected
        {
            get { return _connected; }
        }

        /// <summary>
        /// The server logout is called first; if it throws, the local session state is left as it
        /// was.
        /// </summary>
        public void Logout()
        {
            _logger.LogInfoDetail("Disconnecting user session");
            _dvEngine.logout();
            _connected  = false;
            _dvUser     = null;
            _dvStores   = null;
            _lastSiteUrl = "";
            _lastUserName = "";
            _lastPassword = "";
        }

        #endregion
    }



}
