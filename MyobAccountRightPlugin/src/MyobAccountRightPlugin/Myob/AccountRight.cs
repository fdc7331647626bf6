/*
 * Wraps the MYOB AccountRight SDK so the plugin can connect to a cloud or local API, pick a
 * company file, read reference lists, upload purchase bills of four kinds and pay supplier bills.
 * Connection state lives in four fields: the API configuration, the company-file credentials, the
 * OAuth key service and the selected company file. Every SDK service is rebuilt from these fields
 * on each call. The expected order is DeserializeTokens (optional, to reuse saved tokens), then
 * Connect, then SetCompanyFile, then list, upload or payment calls, and finally Disconnect, which
 * clears all state. The *FromCache list methods keep the full unfiltered list of each kind in an
 * in-memory cache for thirty minutes and apply any OData filter locally.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MYOB.AccountRight.SDK;
using MYOB.AccountRight.SDK.Contracts;
using MYOB.AccountRight.SDK.Contracts.Version2;
using MYOB.AccountRight.SDK.Contracts.Version2.Contact;
using MYOB.AccountRight.SDK.Contracts.Version2.GeneralLedger;
using MYOB.AccountRight.SDK.Contracts.Version2.Inventory;
using MYOB.AccountRight.SDK.Contracts.Version2.Purchase;
using MYOB.AccountRight.SDK.Contracts.Version2.Sale;
using MYOB.AccountRight.SDK.Services;
using MYOB.AccountRight.SDK.Services.Contact;
using MYOB.AccountRight.SDK.Services.GeneralLedger;
using MYOB.AccountRight.SDK.Services.Inventory;
using MYOB.AccountRight.SDK.Services.Purchase;
using MYOB.AccountRight.SDK.Services.Sale;

using PriraTor.Plugins.Cache;
using PriraTor.Plugins.Common;

using LinqToQuerystring;

namespace MyobAccountRightPlugin.Myob
{
    /// <summary>
    /// Holds no per-request state beyond the fields below, so whichever configuration, credentials
    /// and company file are current when a method runs are the ones its service uses.
    /// </summary>
    public class AccountRight
    {
        // SDK constants

        const string CLOUD_SERVICE_URL = "https://api.myob.com/accountright";

        /// <summary>
        /// Given to the cloud ApiConfiguration as the OAuth redirect address, and so reaches the
        /// authorisation form through that configuration; local connections do not use it.
        /// </summary>
        const string REDIRECT_URL = "http://Desktop";

        // Cache constants

        const int CACHE_LIFETIME = 30;  // minutes

        // Private attributes

        ApiConfiguration _apiConfiguration;

        /// <summary>
        /// Holds the OAuth tokens. Connect only prompts the user when its response is null or
        /// expired, and local connections set the response to null. Its contents round-trip through
        /// SerializeTokens and DeserializeTokens so tokens can outlive one session.
        /// </summary>
        OAuthKeyService _oAuthKeyService;

        /// <summary>
        /// Username and password for the company file, passed with every company-file request;
        /// Connect stores them but nothing checks them until such a request is made.
        /// </summary>
        CompanyFileCredentials _credentials;

        /// <summary>
        /// Set only by SetCompanyFile; the list methods throw while it is null, and IsConnected
        /// reports false while it is null.
        /// </summary>
        CompanyFile _companyFile;

        /// <summary>
        /// Caches are keyed by list name ("Accounts", "Suppliers" and so on). Changing company file
        /// and disconnecting both clear it, so lists from one company file are never served for
        /// another.
        /// </summary>
        CacheManager _cacheManager = new CacheManager();

        // Public members

        public AccountRight()
        {
            PluginLogger.LogInfoDetail("Initialising OAuthKeyService");
            // Created up front so Connect can read OAuthResponse straight away, before any tokens
            // have been loaded.
            _oAuthKeyService = new OAuthKeyService();
        }

        // Properties

        public string ServiceUrl
        {
            // Returns an empty string rather than null before Connect and after Disconnect; the
            // same pattern holds for the three properties below.
            get { return _apiConfiguration != null ? _apiConfiguration.ApiBaseUrl : ""; }
        }

        /// <summary>
        /// Exposes only the company file's name, not the SDK object that SetCompanyFile stores.
        /// </summary>
        public string CompanyFile
        {
            get { return _companyFile != null ? _companyFile.Name : ""; }
        }

        public string Username
        {
            get { return _credentials != null ? _credentials.Username : ""; }
        }

        /// <summary>
        /// Returns the password exactly as it was given to Connect.
        /// </summary>
        public string Password
        {
            get { return _credentials != null ? _credentials.Password : ""; }
        }

        /// <summary>
        /// Produces the text that DeserializeTokens reads back; after Disconnect, when the key
        /// service is null, the result is an empty string.
        /// </summary>
        public string SerializeTokens()
        {
            return _oAuthKeyService != null ? _oAuthKeyService.Serialize() : "";
        }

        /// <summary>
        /// Call before Connect to restore saved tokens. If the restored response has not expired, a
        /// cloud Connect skips the authorisation form. The method also recreates the key service
        /// when Disconnect has set it to null.
        /// </summary>
        public void DeserializeTokens(string serialization_text)
        {
            // Set default tokens if not already set
            if (_oAuthKeyService == null)
                _oAuthKeyService = new OAuthKeyService();

            // Loads the tokens from the serialized text into the key service.
            _oAuthKeyService.Deserialize(serialization_text);
        }

        // Connection

        public bool Connect(string service_url, string username, string password, string developer_key, string developer_secret, out string error_message)
        {
            // The method reports failure through its return value and error_message instead of
            // throwing; success stays true unless authorisation is cancelled or an exception is
            // caught.
            var success = true;

            error_message = "";

            try
            {
                // Determine service url type
                var is_cloud_service_url = false;
                // Only the scheme and server are compared, so any path on the cloud host is
                // treated as a cloud connection.
                is_cloud_service_url = IsCloudServiceUrl(service_url);

                // Create API configuration
                if (is_cloud_service_url)
                {
                    // From here on, the cloud branch builds the configuration with the developer
                    // key and secret and asks for tokens only when none are valid.
                    PluginLogger.LogInfoNormal("Using cloud connection");

                    // Create API configuration
                    _apiConfiguration = new ApiConfiguration(developer_key, developer_secret, REDIRECT_URL, CLOUD_SERVICE_URL, true);

                    // Create credentials
                    _credentials = new CompanyFileCredentials(username, password);

                    // Check for connection expiry
                    if (_oAuthKeyService.OAuthResponse == null || _oAuthKeyService.OAuthResponse.HasExpired)
                    {
                        // The form opens only when there is no token response or the stored one
                        // has expired; the using block disposes it whether the user accepts or
                        // cancels.
                        using (var cloud_authorisation_form = new Forms.CloudAuthorisation_Form())
                        {
                            // Filled in by the form and passed as-is to GetTokens, which exchanges
                            // it for OAuth tokens.
                            var authorisation_url = "";

                            // Get authorisation code from user
                            if (cloud_authorisation_form.ShowForm(_apiConfiguration, out authorisation_url) == System.Windows.Forms.DialogResult.OK)
                            {
                                // Authorisation code and connection is valid
                                PluginLogger.LogInfoNormal("Requesting OAuth tokens for authorisation code");

                                // The null second argument matches how every SDK service in this
                                // class is constructed.
                                var oauth_service = new OAuthService(_apiConfiguration, null);
                                // Storing the response in the shared key service is what lets
                                // every later service built with _oAuthKeyService authenticate.
                                _oAuthKeyService.OAuthResponse = oauth_service.GetTokens(authorisation_url);
                            }
                            else
                            {
                                // Authorisation was cancelled
                                _oAuthKeyService.OAuthResponse = null;

                                // The tokens are cleared, so the next Connect prompts again;
                                // _apiConfiguration and _credentials were already assigned above
                                // and keep their new values.
                                error_message = "Authorisation request was cancelled";
                                // A cancelled authorisation is reported as a failure, just like an
                                // exception.
                                success = false;
                            }
                        }
                    }
                }
                else
                {
                    // In the local branch the configuration carries only the given base URL, with
                    // no developer key, secret or redirect.
                    PluginLogger.LogInfoNormal("Using local connection");

                    // Create API configuration
                    _apiConfiguration = new ApiConfiguration(service_url);

                    // Create credentials
                    _credentials = new CompanyFileCredentials(username, password);

                    // Clear local token, not required
                    _oAuthKeyService.OAuthResponse = null;
                }
            }
            catch (Exception ex)
            {
                // Connection or authorisation failed, tokens should be empty
                if (_oAuthKeyService != null)
                    _oAuthKeyService.OAuthResponse = null;

                // Covers failures anywhere above, including GetTokens. The configuration and
                // credentials assigned before the failure are not rolled back; only the tokens are
                // cleared.
                error_message = ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Makes a live current-user request. It returns true only when a configuration and a
        /// company file are set and that request completes without throwing; any exception gives
        /// false.
        /// </summary>
        public bool IsConnected()
        {
            try
            {
                if (_apiConfiguration != null && _companyFile != null)
                {
                    // This request is used as a cheap probe; its result is discarded.
                    var current_user_service = new CurrentUserService(_apiConfiguration, null, _oAuthKeyService);
                    current_user_service.Get(_companyFile, _credentials);
                    return true;
                }
            }
            catch
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// The cache is cleared before the fields are nulled. Afterwards the list methods throw "No
        /// company file selected", SerializeTokens returns an empty string, and DeserializeTokens
        /// must be called to recreate the key service.
        /// </summary>
        public void Disconnect()
        {
            _cacheManager.Clear();

            _apiConfiguration = null;
            _credentials = null;
            _companyFile = null;
            _oAuthKeyService = null;
        }

        /// <summary>
        /// A cloud base URL always yields true. Otherwise the company file's ProductVersion is
        /// compared ordinally with "2015": for "2016.1", the first differing character is '6'
        /// against '5', so the result is greater and the property is true; "2014.3" gives false.
        /// With no company file selected the result is false.
        /// </summary>
        public bool ServerAllowsToLowerMethod
        {
            get
            {
                // Check cloud flag
                if (_apiConfiguration != null && IsCloudServiceUrl(_apiConfiguration.ApiBaseUrl))
                    return true;

                // Otherwise check the product version
                return _companyFile != null ? string.Compare(_companyFile.ProductVersion, "2015", StringComparison.Ordinal) >= 0 : false;
            }
        }

        // Company files

        public CompanyFile[] GetCompanyFiles()
        {
            // Returns every company file the configured API lists; no company-file credentials are
            // sent with this request.
            var service = new CompanyFileService(_apiConfiguration, null, _oAuthKeyService);
            var results = service.GetRange();
            return results.ToArray();
        }

        /// <summary>
        /// Returns false and an error message instead of throwing. When the file is not found,
        /// _companyFile ends up null, and the cache has still been cleared.
        /// </summary>
        public bool SetCompanyFile(string company_file, Guid company_id, out string error_message)
        {
            // The file list is fetched fresh on each call rather than reused from GetCompanyFiles.
            var success = true;

            error_message = "";

            try
            {
                // Find the company file
                var service = new CompanyFileService(_apiConfiguration, null, _oAuthKeyService);
                var company_files = service.GetRange();
                // A non-empty company_id takes precedence and the name is then ignored; otherwise
                // the name is matched case-insensitively, and the first match wins if names
                // repeat. For example, "demo" matches a file named "Demo".
                _companyFile = company_id != Guid.Empty ? company_files.FirstOrDefault(i => i.Id.Equals(company_id)) :
                    company_files.FirstOrDefault(i => string.Compare(i.Name, company_file, true) == 0);

                // Cached lists belong to the previously selected company file
                _cacheManager.Clear();

                // Check company file is valid
                if (_companyFile == null)
                    throw new Exception(string.Format("Company file not found: {0}", company_file));
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                success = false;
            }

            return success;
        }

        // Accounts

        public List<Account> GetAccounts(string odata_query = "")
        {
            // Every list method checks this before building its service, so calling one before
            // SetCompanyFile throws instead of returning an empty list.
            if (_companyFile == null)
                throw new Exception("No company file selected");

            var service = new AccountService(_apiConfiguration, null, _oAuthKeyService);

            // The OData query is sent to the server here, so filtering happens remotely; an empty
            // string asks for the unfiltered list.
            var results = service.GetRange(_companyFile, odata_query, _credentials);
            return results.Items.ToList();
        }

        /// <summary>
        /// The cache always holds the unfiltered list, because its refresh calls GetAccounts with
        /// an empty query; odata_query is applied locally afterwards by QueryItemsWithCaching.
        /// </summary>
        public List<Account> GetAccountsFromCache(string odata_query = "", bool force_refresh = false)
        {
            // The first argument is the cache key; reusing a key for a different list type would
            // mix lists of different types under one key.
            return QueryItemsWithCaching<Account>("Accounts", GetAccounts, odata_query, force_refresh);
        }

        // Suppliers

        public List<Supplier> GetSuppliers(string odata_query = "")
        {
            // Follows the same check, build, GetRange sequence as GetAccounts, with the supplier
            // service.
            if (_companyFile == null)
                throw new Exception("No company file selected");

            var service = new SupplierService(_apiConfiguration, null, _oAuthKeyService);
            var results = service.GetRange(_companyFile, odata_query, _credentials);
            return results.Items.ToList();
        }

        public List<Supplier> GetSuppliersFromCache(string odata_query = "", bool force_refresh = false)
        {
            // The supplier list is cached under "Suppliers" and filtered in memory the same way as
            // accounts.
            return QueryItemsWithCaching<Supplier>("Suppliers", GetSuppliers, odata_query, force_refresh);
        }

        // Tax codes

        public List<TaxCode> GetTaxCodes(string odata_query)
        {
            // GetTaxCodes has no default for odata_query, but the cache delegate type declares
            // one, so a cache refresh still calls it with an empty query.
            if (_companyFile == null)
                throw new Exception("No company file selected");

            var service = new TaxCodeService(_apiConfiguration, null, _oAuthKeyService);
            var results = service.GetRange(_companyFile, odata_query, _credentials);
            return results.Items.ToList();
        }

        public List<TaxCode> GetTaxCodesFromCache(string odata_query = "", bool force_refresh = false)
        {
            // Passing GetTaxCodes as a method group works because its signature matches the
            // delegate; the default value comes from the delegate type.
            return QueryItemsWithCaching<TaxCode>("TaxCodes", GetTaxCodes, odata_query, force_refresh);
        }

        // Jobs

        public List<Job> GetJobs(string odata_query = "")
        {
            // Job lists follow the same pattern, with the query sent to the server.
            if (_companyFile == null)
                throw new Exception("No company file selected");

            var service = new JobService(_apiConfiguration, null, _oAuthKeyService);
            var results = service.GetRange(_companyFile, odata_query, _credentials);
            return results.Items.ToList();
        }

        public List<Job> GetJobsFromCache(string odata_query = "", bool force_refresh = false)
        {
            return QueryItemsWithCaching<Job>("Jobs", GetJobs, odata_query, force_refresh);
        }

        // Categories

        public List<Category> GetCategories(string odata_query = "")
        {
            // Category lists follow the same pattern as the other lists.
            if (_companyFile == null)
                throw new Exception("No company file selected");

            var service = new CategoryService(_apiConfiguration, null, _oAuthKeyService);
            var results = service.GetRange(_companyFile, odata_query, _credentials);
            return results.Items.ToList();
        }

        public List<Category> GetCategoriesFromCache(string odata_query = "", bool force_refresh = false)
        {
            return QueryItemsWithCaching<Category>("Categories", GetCategories, odata_query, force_refresh);
        }

        // Items

        public List<Item> GetItems(string odata_query = "")
        {
            // Inventory items follow the same pattern; GetItemsFromCache below caches the full
            // list under "Items".
            if (_companyFile == null)
                throw new Exception("No company file selected");

            var service = new ItemService(_apiConfiguration, null, _oAuthKeyService);
            var results = service.GetRange(_companyFile, odata_query, _credentials);
            return results.Items.ToList();
        }

        public List<Item> GetItemsFromCache(string odata_query = "", bool force_refresh = false)
        {
            return QueryItemsWithCaching<Item>("Items", GetItems, odata_query, force_refresh);
        }

        // Bills

        public List<Bill> GetPurchaseBills(string odata_query = "")
        {
            // Bills are not cached, so every call goes to the server with the given OData query.
            if (_companyFile == null)
                throw new Exception("No company file selected");

            var service = new BillService(_apiConfiguration, null, _oAuthKeyService);
            var results = service.GetRange(_companyFile, odata_query, _credentials);

            return results.Items.ToList();
        }

        /// <summary>
        /// Sale invoices are likewise fetched uncached on every call.
        /// </summary>
        public List<Invoice> GetSaleInvoices(string odata_query = "")
        {
            if (_companyFile == null)
                throw new Exception("No company file selected");

            var service = new InvoiceService(_apiConfiguration, null, _oAuthKeyService);
            var results = service.GetRange(_companyFile, odata_query, _credentials);

            return results.Items.ToList();
        }

        /// <summary>
        /// Builds an open item bill from the header and lines and inserts it. On success, bill_uid
        /// comes from the URI the server returns; on failure, bill_uid stays Guid.Empty and
        /// error_message holds the reason. The header's net, tax, gross and freight totals are sent
        /// exactly as given and are not recomputed from the lines.
        /// </summary>
        public bool UploadItemBill(InvoiceHeaderFields header_fields, InvoiceLineFields[] invoice_lines, out Guid bill_uid, out string error_message)
        {
            var success = false;

            bill_uid = Guid.Empty;
            error_message = "";

            try
            {
                // Create required array of lines
                PluginLogger.LogInfoNormal("Converting item invoice line fields to required format");
                // Lines keep the input order; each one gets its item, quantities, discount and
                // unit price from the matching InvoiceLineFields.
                var bill_lines = ConvertInvoiceLinesToBillLines<ItemBillLine>(invoice_lines);

                // Create bill object
                var bill = new ItemBill()
                {
                    Date = header_fields.Date,
                    IsTaxInclusive = header_fields.IsTaxInclusive,
                    Lines = bill_lines,
                    Status = PurchaseStatus.Open,
                    Subtotal = header_fields.NetTotal,
                    TotalTax = header_fields.TaxTotal,
                    TotalAmount = header_fields.GrossTotal,

                    UID = Guid.NewGuid(),

                    SupplierInvoiceNumber = header_fields.InvoiceNumber,
                    Comment = header_fields.Comments,
                    JournalMemo = header_fields.JournalMemo,

                    Supplier = GuidToLink<SupplierLink>(header_fields.SupplierUID),
                    Category = GuidToLink<CategoryLink>(header_fields.CategoryUID),
                    Freight = header_fields.FreightTotal,
                    FreightTaxCode = GuidToLink<TaxCodeLink>(header_fields.FreightTaxCodeUID),
                };

                // Initialise item bill service
                PluginLogger.LogInfoNormal("Initialising item bill service");
                // The service is built from the current configuration and tokens; no company-file
                // check is made here, unlike in the list methods.
                var service = new ItemBillService(_apiConfiguration, null, _oAuthKeyService);

                // Upload item bill
                PluginLogger.LogInfoNormal("Uploading item bill entry");
                // Insert returns the URI of the created bill as a string.
                var new_uri = service.Insert(_companyFile, bill, _credentials);
                PluginLogger.LogInfoNormal("Bill Url = " + new_uri);

                // The returned UID is taken from the server's URI rather than from the UID
                // generated locally for the bill object.
                var uid_from_uri = GetUidFromTransactionUri(new System.Uri(new_uri));
                PluginLogger.LogInfoNormal("Bill UID = {0}", uid_from_uri);

                bill_uid = uid_from_uri;

                success = true;
            }
            catch (ApiCommunicationException ex)
            {
                // API errors are flattened into one message line per error; any other exception,
                // such as a Guid parse failure, falls through to the next catch and reports its
                // own message.
                PluginLogger.LogException(ex);

                error_message = FormatExceptionErrorMessages(ex);
                success = false;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);

                error_message = ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Same flow as UploadItemBill, but each line carries an account instead of an item,
        /// quantity and price.
        /// </summary>
        public bool UploadMiscellaneousBill(InvoiceHeaderFields header_fields, InvoiceLineFields[] invoice_lines, out Guid bill_uid, out string error_message)
        {
            var success = false;

            bill_uid = Guid.Empty;
            error_message = "";

            try
            {
                // Create required array of lines
                PluginLogger.LogInfoNormal("Converting miscellaneous invoice line fields to required format");
                // Miscellaneous lines receive only the common fields plus the line's account.
                var bill_lines = ConvertInvoiceLinesToBillLines<MiscellaneousBillLine>(invoice_lines);

                // Create bill object
                var bill = new MiscellaneousBill()
                {
                    Date = header_fields.Date,
                    IsTaxInclusive = header_fields.IsTaxInclusive,
                    Lines = bill_lines,
                    Status = PurchaseStatus.Open,
                    Subtotal = header_fields.NetTotal,
                    TotalTax = header_fields.TaxTotal,
                    TotalAmount = header_fields.GrossTotal,

                    UID = Guid.NewGuid(),

                    SupplierInvoiceNumber = header_fields.InvoiceNumber,
                    Comment = header_fields.Comments,
                    JournalMemo = header_fields.JournalMemo,

                    Supplier = GuidToLink<SupplierLink>(header_fields.SupplierUID),
                    Category = GuidToLink<CategoryLink>(header_fields.CategoryUID),
                    Freight = header_fields.FreightTotal,
                    FreightTaxCode = GuidToLink<TaxCodeLink>(header_fields.FreightTaxCodeUID),
                };

                // Initialise miscellaneous bill service
                PluginLogger.LogInfoNormal("Initialising miscellaneous bill service");
                var service = new MiscellaneousBillService(_apiConfiguration, null, _oAuthKeyService);

                // Upload miscellaneous bill
                PluginLogger.LogInfoNormal("Uploading miscellaneous bill entry");
                // The bill's location comes back as a URI string, and its last segment becomes
                // bill_uid.
                var new_uri = service.Insert(_companyFile, bill, _credentials);
                PluginLogger.LogInfoNormal("Bill Url = " + new_uri);

                var uid_from_uri = GetUidFromTransactionUri(new System.Uri(new_uri));
                PluginLogger.LogInfoNormal("Bill UID = {0}", uid_from_uri);

                bill_uid = uid_from_uri;

                success = true;
            }
            catch (ApiCommunicationException ex)
            {
                PluginLogger.LogException(ex);

                error_message = FormatExceptionErrorMessages(ex);
                success = false;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);

                error_message = ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Same flow as UploadItemBill, but each line carries its own date and account.
        /// </summary>
        public bool UploadProfessionalBill(InvoiceHeaderFields header_fields, InvoiceLineFields[] invoice_lines, out Guid bill_uid, out string error_message)
        {
            var success = false;

            bill_uid = Guid.Empty;
            error_message = "";

            try
            {
                // Create required array of lines
                PluginLogger.LogInfoNormal("Converting professional invoice line fields to required format");
                // Professional lines set the per-line Date from InvoiceLineFields.Date in addition
                // to the account.
                var bill_lines = ConvertInvoiceLinesToBillLines<ProfessionalBillLine>(invoice_lines);

                // Create bill object
                var bill = new ProfessionalBill()
                {
                    Date = header_fields.Date,
                    IsTaxInclusive = header_fields.IsTaxInclusive,
                    Lines = bill_lines,
                    Status = PurchaseStatus.Open,
                    Subtotal = header_fields.NetTotal,
                    TotalTax = header_fields.TaxTotal,
                    TotalAmount = header_fields.GrossTotal,

                    UID = Guid.NewGuid(),

                    SupplierInvoiceNumber = header_fields.InvoiceNumber,
                    Comment = header_fields.Comments,
                    JournalMemo = header_fields.JournalMemo,

                    Supplier = GuidToLink<SupplierLink>(header_fields.SupplierUID),
                    Category = GuidToLink<CategoryLink>(header_fields.CategoryUID),
                    Freight = header_fields.FreightTotal,
                    FreightTaxCode = GuidToLink<TaxCodeLink>(header_fields.FreightTaxCodeUID),
                };

                // Initialise professional bill service
                PluginLogger.LogInfoNormal("Initialising profession bill service");
                var service = new ProfessionalBillService(_apiConfiguration, null, _oAuthKeyService);

                // Upload professional bill
                PluginLogger.LogInfoNormal("Uploading profession bill entry");
                // Insert sends the bill with the company file and credentials current at this
                // moment.
                var new_uri = service.Insert(_companyFile, bill, _credentials);
                PluginLogger.LogInfoNormal("Bill Url = " + new_uri);

                var uid_from_uri = GetUidFromTransactionUri(new System.Uri(new_uri));
                PluginLogger.LogInfoNormal("Bill UID = {0}", uid_from_uri);

                bill_uid = uid_from_uri;

                success = true;
            }
            catch (ApiCommunicationException ex)
            {
                PluginLogger.LogException(ex);

                error_message = FormatExceptionErrorMessages(ex);
                success = false;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);

                error_message = ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Same flow as the other uploads, with each service line carrying an account; the
        /// parameter is named line_fields but plays the same role as invoice_lines.
        /// </summary>
        public bool UploadServiceBill(InvoiceHeaderFields header_fields, InvoiceLineFields[] line_fields, out Guid bill_uid, out string error_message)
        {
            var success = false;

            bill_uid = Guid.Empty;
            error_message = "";

            try
            {
                // Create required array of lines
                PluginLogger.LogInfoNormal("Converting service invoice line fields to required format");
                // Service lines receive the common fields plus the account.
                var bill_lines = ConvertInvoiceLinesToBillLines<ServiceBillLine>(line_fields);

                // Create bill object
                var bill = new ServiceBill()
                {
                    Date = header_fields.Date,
                    IsTaxInclusive = header_fields.IsTaxInclusive,
                    Lines = bill_lines,
                    Status = PurchaseStatus.Open,
                    Subtotal = header_fields.NetTotal,
                    TotalTax = header_fields.TaxTotal,
                    TotalAmount = header_fields.GrossTotal,

                    UID = Guid.NewGuid(),

                    SupplierInvoiceNumber = header_fields.InvoiceNumber,
                    Comment = header_fields.Comments,
                    JournalMemo = header_fields.JournalMemo,

                    Supplier = GuidToLink<SupplierLink>(header_fields.SupplierUID),
                    Category = GuidToLink<CategoryLink>(header_fields.CategoryUID),
                    Freight = header_fields.FreightTotal,
                    FreightTaxCode = GuidToLink<TaxCodeLink>(header_fields.FreightTaxCodeUID),
                };

                // Initialise service bill service
                PluginLogger.LogInfoNormal("Initialising service bill service");
                var service = new ServiceBillService(_apiConfiguration, null, _oAuthKeyService);

                // Upload service bill
                PluginLogger.LogInfoNormal("Uploading service bill entry");
                var new_uri = service.Insert(_companyFile, bill, _credentials);
                PluginLogger.LogInfoNormal("Bill Url = " + new_uri);

                // The UID is parsed from the last path segment, as in the other uploads.
                var uid_from_uri = GetUidFromTransactionUri(new System.Uri(new_uri));
                PluginLogger.LogInfoNormal("Bill UID = {0}", uid_from_uri);

                bill_uid = uid_from_uri;

                success = true;
            }
            catch (ApiCommunicationException ex)
            {
                PluginLogger.LogException(ex);

                error_message = FormatExceptionErrorMessages(ex);
                success = false;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);

                error_message = ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Uri.Segments splits the path after each '/', so for a path ending
        /// "/Purchase/Bill/{guid}" the last segment is the guid text. A trailing slash would leave
        /// "/" in that segment, and Guid.Parse would then throw a FormatException to the caller.
        /// </summary>
        Guid GetUidFromTransactionUri(Uri transaction_uri)
        {
            var last_segment = transaction_uri.Segments.Last();
            return Guid.Parse(last_segment);
        }

        /// <summary>
        /// Returns null, with error_message set, when the request fails; there is no company-file
        /// check, so failures before the request arrive as ordinary exception messages.
        /// </summary>
        public Bill GetBillByUid(Guid bill_uid, out string error_message)
        {
            Bill bill = null;

            error_message = "";

            try
            {
                // Initialise bill service
                PluginLogger.LogInfoNormal("Initialising bill service");
                var service = new BillService(_apiConfiguration, null, _oAuthKeyService);

                // Get the bill
                PluginLogger.LogInfoNormal("Getting bill by UID: {0}", bill_uid);
                // The bill is fetched directly by its UID; no query is built.
                bill = service.Get(_companyFile, bill_uid, _credentials);
            }
            catch (ApiCommunicationException ex)
            {
                PluginLogger.LogException(ex);

                error_message = FormatExceptionErrorMessages(ex);
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);

                error_message = ex.Message;
            }

            return bill;
        }

        // Payments

        public bool PaySupplierBill(SupplierPaymentFields payment_fields, Guid purchase_uid, out string error_message)
        {
            // Builds a single payment with one line that applies the whole amount to the given
            // purchase, so AmountPaid always equals the line's AmountApplied.
            var success = false;

            error_message = "";

            try
            {
                // Purchase payment "part"
                var apply_payment_to_purchase = new SupplierPaymentLine
                {
                    AmountApplied = payment_fields.Amount,
                    Purchase = GuidToLink<PurchaseLink>(purchase_uid),
                    Type = SupplierPaymentLineType.Purchase
                };

                // Create payment object
                var bill_payment = new SupplierPayment()
                {
                    Account = GuidToLink<AccountLink>(payment_fields.AccountUID),
                    AmountPaid = payment_fields.Amount,
                    Date = payment_fields.Date,
                    DeliveryStatus = DocumentAction.Unset,
                    Lines = new SupplierPaymentLine[] { apply_payment_to_purchase },
                    Memo = payment_fields.Memo,
                    PayFrom = PayFrom.Unset,
                    Supplier = GuidToLink<SupplierLink>(payment_fields.SupplierUID),

                    UID = Guid.NewGuid()
                };

                // Initialise supplier payment service
                PluginLogger.LogInfoNormal("Initialising supplier payment service");
                var service = new SupplierPaymentService(_apiConfiguration, null, _oAuthKeyService);

                // Pay the supplier
                PluginLogger.LogInfoNormal("Paying supplier bill: {0}", purchase_uid);
                // The URI of the new payment is only logged; unlike the bill uploads, no UID is
                // returned to the caller.
                var new_uri = service.Insert(_companyFile, bill_payment, _credentials);
                PluginLogger.LogInfoNormal("Payment Url = " + new_uri);

                success = true;
            }
            catch (ApiCommunicationException ex)
            {
                // An internal server error is treated as carrying no usable error details, so a
                // fixed message pointing at the payment account replaces the flattened error list.
                if (ex.StatusCode == System.Net.HttpStatusCode.InternalServerError)
                {
                    PluginLogger.LogException(ex);
                    PluginLogger.LogWarnNormal("No error details available, check the payment account is valid");

                    error_message = "Supplier payment failed, check if the account is valid for this payment";
                    success = false;
                }
                else
                {
                    PluginLogger.LogException(ex);

                    // Other API status codes report the server's error list, one line per error.
                    error_message = FormatExceptionErrorMessages(ex);
                    success = false;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);

                error_message = ex.Message;
                success = false;
            }

            return success;
        }


        // Private methods

        static T[] ConvertInvoiceLinesToBillLines<T>(InvoiceLineFields[] invoice_lines) where T : BillLine, new()
        {
            // Starts as null and grows by one element per line, in input order; when the loop runs
            // no iterations, the method returns null rather than an empty array.
            T[] bill_lines = null;

            for (var index = 0; index < ArrayCode.Length(invoice_lines); index++)
            {
                // The index is shifted by one so the log numbers lines from 1.
                PluginLogger.LogInfoNormal("Parsing fields for invoice line {0}", index + 1);

                // Each line is converted independently, so an exception on any line aborts the
                // whole bill before anything is sent.
                ArrayCode.Append(ref bill_lines, ConvertInvoiceLineToBillLine<T>(invoice_lines[index]));
            }

            return bill_lines;
        }

        /// <summary>
        /// Sets the fields shared by all bill lines, then the fields of whichever concrete line
        /// type T is. Each type check stands alone, so only the block for T's type takes effect on
        /// a given line.
        /// </summary>
        static T ConvertInvoiceLineToBillLine<T>(InvoiceLineFields line_fields) where T : BillLine, new()
        {
            var bill_line = new T();

            // Set required attributes
            bill_line.Type = InvoiceLineType.Transaction;
            // Description and Total are copied unchanged; Total is not derived from quantity and
            // unit price, even for item lines.
            bill_line.Description = line_fields.Description;
            bill_line.Total = line_fields.Total;

            // Set optional attributes
            bill_line.Job = GuidToLink<JobLink>(line_fields.JobUID);
            // A null job or tax code UID becomes a null link, which leaves that reference unset on
            // the line.
            bill_line.TaxCode = GuidToLink<TaxCodeLink>(line_fields.TaxCodeUID);

            // Set sub-interface attributes

            // Item bill
            if (bill_line is ItemBillLine)
            {
                (bill_line as ItemBillLine).Item = GuidToLink<ItemLink>(line_fields.ItemUID);
                (bill_line as ItemBillLine).BillQuantity = line_fields.Quantity;
                (bill_line as ItemBillLine).DiscountPercent = line_fields.Discount;
                (bill_line as ItemBillLine).ReceivedQuantity = line_fields.ReceivedQuantity;
                (bill_line as ItemBillLine).UnitPrice = line_fields.UnitPrice;
            }

            // Miscellaneous bill
            if (bill_line is MiscellaneousBillLine)
            {
                (bill_line as MiscellaneousBillLine).Account = GuidToLink<AccountLink>(line_fields.AccountUID);
            }

            // Professional bill
            if (bill_line is ProfessionalBillLine)
            {
                (bill_line as ProfessionalBillLine).Date = line_fields.Date;
                (bill_line as ProfessionalBillLine).Account = GuidToLink<AccountLink>(line_fields.AccountUID);
            }

            // Service bill
            if (bill_line is ServiceBillLine)
            {
                (bill_line as ServiceBillLine).Account = GuidToLink<AccountLink>(line_fields.AccountUID);
            }

            // The returned line has Type set to Transaction for every kind of bill.
            return bill_line;
        }

        /// <summary>
        /// Joins the errors as "AdditionalDetails: Message", one per line; for example, two errors
        /// A/x and B/y give "A: x\nB: y".
        /// </summary>
        static string FormatExceptionErrorMessages(ApiCommunicationException ex)
        {
            // The order of the lines follows the order of ex.Errors.
            return string.Join("\n", ex.Errors.Select(i => i.AdditionalDetails + ": " + i.Message).ToArray());
        }

        /// <summary>
        /// Turns an optional UID into an SDK link of type T. A null UID gives a null link, so
        /// callers can pass optional references straight into object initialisers.
        /// </summary>
        static T GuidToLink<T>(Guid? item_guid) where T : BaseLink, new()
        {
            T item_link = null;

            // Check guid has a value
            if (item_guid != null)
                item_link = new T() { UID = (Guid)item_guid };

            // When the UID has a value, the link carries only that UID and no other field.
            return item_link;
        }

        // Utility functions

        static bool IsCloudServiceUrl(string service_url)
        {
            // Comparing only scheme and server means differences in path, query or trailing slash
            // do not affect the result.
            return CommonFunctions.UrlsAreEqual(service_url, CLOUD_SERVICE_URL, UriComponents.SchemeAndServer);
        }

        // Cache methods

        delegate List<T> QueryItemsDelegate<T>(string odata_query = "");

        /// <summary>
        /// On the first call for a name, creates a cache whose refresh fetches the full list
        /// through the given method. Later calls reuse that cache, and force_refresh is honoured
        /// only on those later calls. The full list is then filtered in memory with the OData
        /// query.
        /// </summary>
        List<T> QueryItemsWithCaching<T>(string cache_name, QueryItemsDelegate<T> query_items_method, string odata_query, bool force_refresh)
        {
            // Create cache with query items method as update method
            if (!_cacheManager.Contains(cache_name))
            {
                // The refresh lambda calls the delegate with no argument, so the delegate's
                // default empty query is used and the cache always holds every item.
                var cache = new MemoryCache<T>()
                {
                    CacheLifetime = TimeSpan.FromMinutes(CACHE_LIFETIME),
                    RefreshMethod = () => query_items_method(),  // Default refresh fetches all items
                };

                PluginLogger.LogInfoDetail("Adding cache: {0}", cache_name);
                // The cache is registered under cache_name; SetCompanyFile and Disconnect remove
                // it again through Clear.
                _cacheManager.Add(cache_name, cache);
            }
            else if (force_refresh)
            {
                PluginLogger.LogInfoNormal("Refreshing cache: {0}", cache_name);
                // An explicit refresh reloads the full list before reading, regardless of the
                // thirty-minute lifetime.
                _cacheManager.Refresh(cache_name);
            }

            PluginLogger.LogInfoNormal("Getting cache items: {0}", cache_name);
            // Whether this read triggers a fetch depends on CacheManager and MemoryCache; this
            // method only asks for the items by name.
            var all_items = _cacheManager.GetItems<T>(cache_name);
            // When no filter applies, the method returns whatever GetItems returned, without
            // copying it here.
            var selected_items = all_items;

            // Filter items using OData
            if (!string.IsNullOrEmpty(odata_query) && !string.Equals(odata_query, "$filter=", StringComparison.CurrentCultureIgnoreCase))
            {
                // An empty query or a bare "$filter=" (compared case-insensitively) skips
                // filtering, so both return the whole cached list.
                PluginLogger.LogInfoNormal("Filtering items: OData query = {0}", odata_query);
                // LinqToQuerystring applies the OData text to the in-memory list through
                // IQueryable, and ToList materialises the result as a new list; for example,
                // "$filter=Name eq 'Cash'" keeps only the matching items.
                selected_items = all_items.AsQueryable().LinqToQuerystring(odata_query).ToList();
            }

            // Callers get either the cached list or a filtered copy of it, depending on the query.
            return selected_items;
        }

    }
}
