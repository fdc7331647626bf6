/*
 * Wraps a Xero private-application session and offers fetch, cache and upload calls over its
 * endpoints. Each Get method clears the endpoint's query string, applies an optional where clause,
 * and reads through EndpointPageReader or a single Find call. The matching FromCache methods go
 * through QueryItemsWithCaching, which keeps one unfiltered MemoryCache per entity name in a
 * shared CacheManager, refetches it once its thirty-minute lifetime has passed, and applies any
 * where clause in memory. Upload methods report failure through a bool and an error message
 * instead of throwing, and the attachment variants attach a file only after the entity was
 * created.
 */
using System.IO;
using System.Linq;
using System.Collections.Generic;
using PriraTor.PluginUtils.Cache;
using Xero.Api.Core;
using Xero.Api.Core.Endpoints;
using Xero.Api.Core.Model;
using Xero.Api.Core.Model.Types;
using Xero.Api.Core.Request;
using Xero.Api.Infrastructure.Exceptions;
using Xero.Api.Infrastructure.OAuth;
using System.Linq.Dynamic;
using XeroPlugin.Xero.OAuth;

namespace XeroPlugin.Xero
{

    /// <summary>
	/// A private session used for accessing the secure Xero API.
	/// </summary>
	public class XeroSession : System.IDisposable
    {
        /// <summary>
        /// Lifetime given to every MemoryCache this class creates, replacing that cache's own
        /// twenty-minute default; a list loaded at 10:00 is served until just past 10:30, and the
        /// first read after that fetches it again.
        /// </summary>
        private const int CACHE_LIFETIME = 30; // minutes

        /// <summary>
        /// Shape shared by every Get method, so they can be passed as method groups to
        /// QueryItemsWithCaching; the optional clause lets the refresh lambda call them with an
        /// empty string.
        /// </summary>
        private delegate List<T> QueryItemsDelegate<T>(string linq_where_clause = "");

        // <summary>
        // See Xero example: 
        // https://github.com/XeroAPI/Xero-NetStandard/blob/master/Xero.Api.Example.Applications.Private/Program.cs
        // </summary>
        private readonly PrivateApplication _session;

        private readonly MemoryTokenStore _tokenStore = new MemoryTokenStore();

        private readonly string _userAgent;
        private readonly Consumer _consumer;
        private readonly SigningCertificate _certificate;

        /// <summary>
        /// Holds one cache per entity name for the life of the session; each name must always be
        /// used with the same element type, because CacheManager.GetItems casts the stored provider
        /// to ICacheProvider of that type.
        /// </summary>
        private readonly CacheManager _cacheManager = new CacheManager();

        /// <summary>
        /// Create a new instance of a XeroSession.
        /// </summary>
        public XeroSession(string user_agent, Consumer consumer, SigningCertificate certificate)
        {
            _userAgent = user_agent;
            _consumer = consumer;
            _certificate = certificate;

            // Logged before the session is created, so the consumer key appears in the log even if
            // PrivateApplication.Create throws.
            Connection.Logger.LogInfoNormal("Opening XeroAPI private session: UserAgent={0}; ConsumerKey={1}", user_agent, consumer.ConsumerKey);
            _session = PrivateApplication.Create(user_agent, consumer, certificate);
        }

        public string UserAgent { get { return _userAgent; } }
        public Consumer Consumer { get { return _consumer; } }
        public SigningCertificate Certificate { get { return _certificate; } }

        /// <summary>
        /// Contacts and invoices are read through EndpointPageReader, while the other Get methods
        /// return the result of a single Find call.
        /// </summary>
        public List<Contact> GetContacts(string linq_where_clause = "")
        {
            //
            // https://github.com/XeroAPI/Xero-NetStandard/wiki/Queries-and-Pagination
            //
            Connection.Logger.LogInfoNormal("Loading Contacts");
            // The endpoint object belongs to the shared session, so its query string is cleared
            // first; otherwise a where clause from an earlier call could still apply.
            _session.Contacts.ClearQueryString();
            // A null or empty clause skips Where and yields the unfiltered set, which is the form
            // the cache refresh always uses.
            if (!string.IsNullOrEmpty(linq_where_clause))
            {
                Connection.Logger.LogInfoNormal("Where clause = {0}", linq_where_clause);
                _session.Contacts.Where(linq_where_clause);
            }
            Connection.Logger.LogInfoNormal("Initialising EndpointPageReader for Contacts");
            var page_reader = new EndpointPageReader<ContactsEndpoint, Contact>(_session.Contacts);
            return page_reader.ReadAll();
        }

        /// <summary>
        /// The first call creates and fills the Contacts cache with every contact; the clause then
        /// filters that cached copy locally instead of being sent to Xero.
        /// </summary>
        public List<Contact> GetContactsFromCache(string linq_where_clause = "")
        {
            return QueryItemsWithCaching<Contact>("Contacts", GetContacts, linq_where_clause);
        }

        public List<Account> GetAccounts(string linq_where_clause = "")
        {
            //
            // https://github.com/XeroAPI/Xero-NetStandard/wiki/Queries-and-Pagination
            //
            Connection.Logger.LogInfoNormal("Loading Accounts");
            _session.Accounts.ClearQueryString();
            if (!string.IsNullOrEmpty(linq_where_clause))
            {
                Connection.Logger.LogInfoNormal("Where clause = {0}", linq_where_clause);
                _session.Accounts.Where(linq_where_clause);
            }
            // Returns what one Find call yields; no page reader is used here, unlike for contacts
            // and invoices.
            return _session.Accounts.Find().ToList();
        }

        public List<Account> GetAccountsFromCache(string linq_where_clause = "")
        {
            return QueryItemsWithCaching<Account>("Accounts", GetAccounts, linq_where_clause);
        }

        public List<Item> GetItems(string linq_where_clause = "")
        {
            //
            // https://github.com/XeroAPI/Xero-NetStandard/wiki/Queries-and-Pagination
            //
            Connection.Logger.LogInfoNormal("Loading Items");
            _session.Items.ClearQueryString();
            if (!string.IsNullOrEmpty(linq_where_clause))
            {
                Connection.Logger.LogInfoNormal("Where clause = {0}", linq_where_clause);
                _session.Items.Where(linq_where_clause);
            }
            return _session.Items.Find().ToList();
        }

        public List<Item> GetItemsFromCache(string linq_where_clause = "")
        {
            return QueryItemsWithCaching<Item>("Items", GetItems, linq_where_clause);
        }

        public List<Currency> GetCurrencies(string linq_where_clause = "")
        {
            //
            // https://github.com/XeroAPI/Xero-NetStandard/wiki/Queries-and-Pagination
            //
            Connection.Logger.LogInfoNormal("Loading Currencies");
            _session.Currencies.ClearQueryString();
            if (!string.IsNullOrEmpty(linq_where_clause))
            {
                Connection.Logger.LogInfoNormal("Where clause = {0}", linq_where_clause);
                _session.Currencies.Where(linq_where_clause);
            }
            return _session.Currencies.Find().ToList();
        }

        public List<Currency> GetCurrenciesFromCache(string linq_where_clause = "")
        {
            return QueryItemsWithCaching<Currency>("Currencies", GetCurrencies, linq_where_clause);
        }

          public List<TaxRate> GetTaxRates(string linq_where_clause = "")
        {
            //
            // https://github.com/XeroAPI/Xero-NetStandard/wiki/Queries-and-Pagination
            //
            Connection.Logger.LogInfoNormal("Loading TaxRates");
            _session.TaxRates.ClearQueryString();
            if (!string.IsNullOrEmpty(linq_where_clause))
            {
                Connection.Logger.LogInfoNormal("Where clause = {0}", linq_where_clause);
                _session.TaxRates.Where(linq_where_clause);
            }
            return _session.TaxRates.Find().ToList();
        }

        public List<TaxRate> GetTaxRatesFromCache(string linq_where_clause = "")
        {
            return QueryItemsWithCaching<TaxRate>("TaxRates", GetTaxRates, linq_where_clause);
        }

        public List<TrackingCategory> GetTrackingCategoriesFromCache(string linq_where_clause = "")
        {
            return QueryItemsWithCaching<TrackingCategory>("TrackingCategories", GetTrackingCategories, linq_where_clause);
        }

        public List<TrackingCategory> GetTrackingCategories(string linq_where_clause = "")
        {
            //
            // https://github.com/XeroAPI/Xero-NetStandard/wiki/Queries-and-Pagination
            //
            Connection.Logger.LogInfoNormal("Loading TrackingCategories");
            _session.TrackingCategories.ClearQueryString();
            if (!string.IsNullOrEmpty(linq_where_clause))
            {
                Connection.Logger.LogInfoNormal("Where clause = {0}", linq_where_clause);
                _session.TrackingCategories.Where(linq_where_clause);
            }
            return _session.TrackingCategories.Find().ToList();
        }

        /// <summary>
        /// The clause filters the categories before the first one is picked, so it decides which
        /// category supplies the options.
        /// </summary>
        public List<Option> GetTrackingCategoryOptionsFromCache(string linq_where_clause = "")
        {
            return GetOptionsFromFirstTrackingCategory(GetTrackingCategoriesFromCache(linq_where_clause));
        }

        public List<Option> GetTrackingCategoryOptions(string linq_where_clause = "")
        {
            return GetOptionsFromFirstTrackingCategory(GetTrackingCategories(linq_where_clause));
        }

        /// <summary>
        /// A null or empty list gives an empty option list; otherwise only the first category's
        /// options are returned and any further categories are ignored.
        /// </summary>
        private static List<Option> GetOptionsFromFirstTrackingCategory(List<TrackingCategory> tracking_categories)
        {
            return (tracking_categories != null && tracking_categories.Any())
                ? tracking_categories.First().Options.ToList()
                : new List<Option>();
        }

        public List<Invoice> GetInvoices(string linq_where_clause = "")
        {
            //
            // https://github.com/XeroAPI/Xero-NetStandard/wiki/Queries-and-Pagination
            //
            Connection.Logger.LogInfoNormal("Loading Invoices");
            _session.Invoices.ClearQueryString();
            if (!string.IsNullOrEmpty(linq_where_clause))
            {
                Connection.Logger.LogInfoNormal("Where clause = {0}", linq_where_clause);
                _session.Invoices.Where(linq_where_clause);
            }

            Connection.Logger.LogInfoNormal("Initialising EndpointPageReader for Invoices");
            var page_reader = new EndpointPageReader<InvoicesEndpoint, Invoice>(_session.Invoices);
            return page_reader.ReadAll();
        }

        /// <summary>
        /// On success the ref argument is replaced by the invoice returned from Create, which gives
        /// the caller, and UploadInvoiceWithAttachment, the saved invoice's Id. Any exception is
        /// logged and turned into false plus a message; nothing is rethrown.
        /// </summary>
        public bool UploadInvoice(ref Invoice invoice, out string error_message)
        {
            var result = true;
            error_message = "";
            try
            {
                Connection.Logger.LogInfoNormal("Uploading invoice entry");
                invoice = _session.Invoices.Create(invoice);
                result = true;
            }
            catch (ValidationException ve)
            {
                Connection.Logger.LogException(ve);
                // A validation failure can carry several errors; their messages are joined one per
                // line into a single string.
                error_message = string.Join("\n", ve.ValidationErrors.Select(i => i.Message));
                result = false;
            }
            catch (BadRequestException bre)
            {
                Connection.Logger.LogException(bre);
                error_message = bre.Message;
                result = false;
            }
            catch (System.Exception e)
            {
                Connection.Logger.LogException(e);
                error_message = e.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The invoice is created first and the file is attached only if that succeeded. If
        /// attaching then fails, the method returns false with the attachment error's message,
        /// although the invoice already exists in Xero.
        /// </summary>
        public bool UploadInvoiceWithAttachment(ref Invoice invoice, string attachment_file_path, out string error_message)
        {
            error_message = "";
            bool result;

            try
            {
                // When this fails, error_message keeps the text set by UploadInvoice and the
                // attachment step is skipped.
                result = UploadInvoice(ref invoice, out error_message);
                if (result)
                {
                    Connection.Logger.LogInfoNormal("Uploading attachment: {0}", attachment_file_path);
                    var attachment = new Attachment(new FileInfo(attachment_file_path));
                    // The Id comes from the invoice returned by Create, which is why UploadInvoice
                    // takes the invoice by ref; the attachment returned here is not used further.
                    attachment = _session.Attachments.AddOrReplace(attachment, AttachmentEndpointType.Invoices, invoice.Id, true);
                }
            }
            catch (ValidationException ve)
            {
                Connection.Logger.LogException(ve);
                error_message = string.Join("\n", ve.ValidationErrors.Select(i => i.Message));
                result = false;
            }
            catch (BadRequestException bre)
            {
                Connection.Logger.LogException(bre);
                error_message = bre.Message;
                result = false;
            }
            catch (System.Exception e)
            {
                Connection.Logger.LogException(e);
                error_message = e.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Follows the UploadInvoice pattern for bank transactions: the ref argument becomes the
        /// created transaction, and errors come back as false plus a message.
        /// </summary>
        public bool UploadTransaction(ref BankTransaction bank_transaction, out string error_message)
        {
            var result = true;
            error_message = "";
            try
            {
                Connection.Logger.LogInfoNormal("Uploading transaction entry");
                bank_transaction = _session.BankTransactions.Create(bank_transaction);
                result = true;
            }
            catch (ValidationException ve)
            {
                Connection.Logger.LogException(ve);
                error_message = string.Join("\n", ve.ValidationErrors.Select(i => i.Message));
                result = false;
            }
            catch (BadRequestException bre)
            {
                Connection.Logger.LogException(bre);
                error_message = bre.Message;
                result = false;
            }
            catch (System.Exception e)
            {
                Connection.Logger.LogException(e);
                error_message = e.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Attaches the file only after the transaction was created, keyed by its returned Id; a
        /// failure while attaching returns false even though the transaction has already been
        /// saved.
        /// </summary>
        public bool UploadTransactionWithAttachment(ref BankTransaction bank_transaction, string attachment_file_path, out string error_message)
        {
            error_message = "";
            bool result;

            try
            {
                result = UploadTransaction(ref bank_transaction, out error_message);
                if (result)
                {
                    Connection.Logger.LogInfoNormal("Uploading attachment: {0}", attachment_file_path);
                    var attachment = new Attachment(new FileInfo(attachment_file_path));
                    attachment = _session.Attachments.AddOrReplace(attachment, AttachmentEndpointType.BankTransactions, bank_transaction.Id, true);
                }
            }
            catch (ValidationException ve)
            {
                Connection.Logger.LogException(ve);
                error_message = string.Join("\n", ve.ValidationErrors.Select(i => i.Message));
                result = false;
            }
            catch (BadRequestException bre)
            {
                Connection.Logger.LogException(bre);
                error_message = bre.Message;
                result = false;
            }
            catch (System.Exception e)
            {
                Connection.Logger.LogException(e);
                error_message = e.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Every FromCache method runs through here; the cache is always filled with the unfiltered
        /// result, and any clause narrows it afterwards. On a first call the new cache's
        /// LastRefresh is DateTime.MinValue, so reading Items finds it expired and calls the Get
        /// method with an empty clause; later calls within thirty minutes reuse that list without
        /// contacting Xero.
        /// </summary>
        private List<T> QueryItemsWithCaching<T>(string cache_name, QueryItemsDelegate<T> query_items_method, string linq_where_clause)
        {
            // Caches are created lazily, once per name; later calls skip this block and reuse the
            // existing entry.
            if (!_cacheManager.Contains(cache_name))
            {
                // Add overlay
                var cache = new MemoryCache<T>
                {
                    CacheLifetime = System.TimeSpan.FromMinutes(CACHE_LIFETIME),
                    RefreshMethod = () =>
                    {
                        // The lambda captures the Get method, so every refresh after expiry calls
                        // it again through this session.
                        return query_items_method("");
                    }, // Pass nothing to linq_where_clause to ensure no filtering takes place
                };
                Connection.Logger.LogInfoDetail("Adding cache: {0}", cache_name);
                _cacheManager.Add(cache_name, cache);
            }

            // Get items from overlay cache
            Connection.Logger.LogInfoNormal("Getting cache items: {0}", cache_name);
            // Reading Items refreshes the cache first if its lifetime has passed. Without a clause
            // this method returns the cache's own list object, which a later Refresh clears and
            // refills in place, so callers holding it see it change.
            var results = _cacheManager.GetItems<T>(cache_name);

            // Apply filter
            if (!string.IsNullOrEmpty(linq_where_clause))
            {
                Connection.Logger.LogInfoNormal("Where clause = {0}", linq_where_clause);
                // The clause is parsed against T with XeroUtility.FindMembers resolving member
                // names, so names match ignoring case and may use DataMember names; ToList builds
                // a new list apart from the cache.
                results = results.AsQueryable().Where(XeroUtility.FindMembers, linq_where_clause).ToList();
            }
            return results;
        }

        /// <summary>
        /// Unlike the upload methods, any failure is logged and rethrown to the caller; the new
        /// contact is not added to the Contacts cache, which only includes it after its next
        /// refresh.
        /// </summary>
        public Contact CreateContact(Contact item)
        {
            try
            {
                return _session.Contacts.Create(item);
            }
            catch (System.Exception e)
            {
                Connection.Logger.LogException(e);
                throw e;
            }
        }

        #region Dispose methods

        /// <summary>
        /// Removing every cache means a FromCache call after Dispose builds a new cache and fetches
        /// again from Xero; the Xero session itself is left untouched.
        /// </summary>
        public void Dispose()
        {
            if (_cacheManager != null)
            {
                Connection.Logger.LogInfoDetail("Clearing cache");
                _cacheManager.Clear();
            }
        }

        #endregion Dispose methods
    }
}
