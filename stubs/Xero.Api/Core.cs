// Stand-in for the Xero API SDK's core client (Xero.Api.Core.XeroCoreApi and its endpoints): each
// endpoint reads ("GET", with the where clause and page the caller set) and creates ("PUT") its
// records as JSON under <base URI>/api.xro/2.0/, every request signed by the authenticator. The environment
// variable XERO_API_URL, when set, is the API's address in place of the caller's base URI (e.g. the
// http://127.0.0.1:<port> of stubs/Xero.Api.Server).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using Xero.Api.Core.Endpoints;
using Xero.Api.Core.Model;
using Xero.Api.Core.Request;
using Xero.Api.Infrastructure.Exceptions;
using Xero.Api.Infrastructure.Interfaces;
using Xero.Api.Serialization;

namespace Xero.Api.Core.Request
{
    public enum AttachmentEndpointType { Invoices, BankTransactions, Contacts }
}

namespace Xero.Api.Core
{
    public class XeroCoreApi
    {
        private readonly string _baseUri;
        private readonly ICertificateAuthenticator _authenticator;
        private readonly IConsumer _consumer;
        private readonly IUser _user;
        private readonly DefaultMapper _readMapper;
        private readonly DefaultMapper _writeMapper;

        public XeroCoreApi(string base_uri, ICertificateAuthenticator authenticator, IConsumer consumer, IUser user, DefaultMapper read_mapper, DefaultMapper write_mapper)
        {
            string url = Environment.GetEnvironmentVariable("XERO_API_URL");
            _baseUri = (string.IsNullOrEmpty(url) ? base_uri : url).TrimEnd('/') + "/api.xro/2.0/";
            _authenticator = authenticator;
            _consumer = consumer;
            _user = user;
            _readMapper = read_mapper;
            _writeMapper = write_mapper;
            Accounts = new AccountsEndpoint(this);
            BankTransactions = new BankTransactionsEndpoint(this);
            Contacts = new ContactsEndpoint(this);
            Currencies = new CurrenciesEndpoint(this);
            Invoices = new InvoicesEndpoint(this);
            Items = new ItemsEndpoint(this);
            TaxRates = new TaxRatesEndpoint(this);
            TrackingCategories = new TrackingCategoriesEndpoint(this);
            Attachments = new AttachmentsEndpoint(this);
        }

        public string UserAgent { get; set; }

        public AccountsEndpoint Accounts { get; }
        public BankTransactionsEndpoint BankTransactions { get; }
        public ContactsEndpoint Contacts { get; }
        public CurrenciesEndpoint Currencies { get; }
        public InvoicesEndpoint Invoices { get; }
        public ItemsEndpoint Items { get; }
        public TaxRatesEndpoint TaxRates { get; }
        public TrackingCategoriesEndpoint TrackingCategories { get; }
        public AttachmentsEndpoint Attachments { get; }

        internal List<T> Read<T>(string collection, IDictionary<string, string> query)
        {
            string url = _baseUri + collection + (query.Count == 0 ? "" : "?" + string.Join("&", query.Select(q => q.Key + "=" + Uri.EscapeDataString(q.Value))));
            var records = JObject.Parse(Send("GET", url, null, null))[collection];
            return records == null ? new List<T>() : records.Select(r => _readMapper.From<T>(r.ToString())).ToList();
        }

        internal T Write<T>(string collection, T item)
        {
            string body = "{\"" + collection + "\":[" + _writeMapper.To(item) + "]}";
            var records = JObject.Parse(Send("PUT", _baseUri + collection, "application/json", Encoding.UTF8.GetBytes(body)))[collection];
            return _readMapper.From<T>(records.First().ToString());
        }

        internal string AttachmentUrl(string path) => _baseUri + path;

        internal string Send(string verb, string url, string content_type, byte[] content)
        {
            var uri = new Uri(url);
            var request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = verb;
            request.Accept = "application/json";
            request.UserAgent = UserAgent;
            request.Headers[HttpRequestHeader.Authorization] = _authenticator.GetSignature(_consumer, _user, uri, verb, _consumer);
            if (content != null)
            {
                request.ContentType = content_type;
                request.ContentLength = content.Length;
                using (var stream = request.GetRequestStream())
                    stream.Write(content, 0, content.Length);
            }
            // Only a 400 answer is turned into the SDK's exceptions here. Any other failing status
            // leaves this method as a WebException, whereas the SDK throws its own exception types
            // for statuses such as 401 and 404.
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                    return reader.ReadToEnd();
            }
            catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.BadRequest)
            {
                string text;
                using (var reader = new StreamReader(ex.Response.GetResponseStream()))
                    text = reader.ReadToEnd();
                ex.Response.Dispose();
                List<ValidationError> errors = null;
                try
                {
                    errors = JObject.Parse(text).SelectTokens("Elements[*].ValidationErrors[*].Message")
                        .Select(m => new ValidationError { Message = (string)m }).ToList();
                }
                catch (Newtonsoft.Json.JsonException)
                {
                }
                if (errors != null && errors.Count > 0)
                    throw new ValidationException(errors);
                throw new BadRequestException(text.Length > 0 ? text : ex.Message);
            }
        }
    }
}

namespace Xero.Api.Core.Endpoints
{
    using Xero.Api.Core;

    /// <summary>One collection of the API: reads with the where clause and page set, and creates records.</summary>
    public abstract class XeroEndpoint<TEndpoint, T> where TEndpoint : XeroEndpoint<TEndpoint, T>
    {
        private readonly XeroCoreApi _api;
        private readonly string _collection;
        private readonly Dictionary<string, string> _query = new Dictionary<string, string>();

        internal XeroEndpoint(XeroCoreApi api, string collection)
        {
            _api = api;
            _collection = collection;
        }

        public void ClearQueryString() => _query.Clear();

        public TEndpoint Where(string where_clause)
        {
            _query["where"] = where_clause;
            return (TEndpoint)this;
        }

        public TEndpoint Page(int page_number)
        {
            _query["page"] = page_number.ToString();
            return (TEndpoint)this;
        }

        public IEnumerable<T> Find() => _api.Read<T>(_collection, _query);

        /// <summary>
        /// Only Find and Create are offered on the endpoints of this stub. The SDK's endpoints can
        /// also update records and find one record by its id.
        /// </summary>
        public T Create(T item) => _api.Write(_collection, item);
    }

    public class AccountsEndpoint : XeroEndpoint<AccountsEndpoint, Account> { internal AccountsEndpoint(XeroCoreApi api) : base(api, "Accounts") { } }
    public class BankTransactionsEndpoint : XeroEndpoint<BankTransactionsEndpoint, BankTransaction> { internal BankTransactionsEndpoint(XeroCoreApi api) : base(api, "BankTransactions") { } }
    public class ContactsEndpoint : XeroEndpoint<ContactsEndpoint, Contact> { internal ContactsEndpoint(XeroCoreApi api) : base(api, "Contacts") { } }
    public class CurrenciesEndpoint : XeroEndpoint<CurrenciesEndpoint, Currency> { internal CurrenciesEndpoint(XeroCoreApi api) : base(api, "Currencies") { } }
    public class InvoicesEndpoint : XeroEndpoint<InvoicesEndpoint, Invoice> { internal InvoicesEndpoint(XeroCoreApi api) : base(api, "Invoices") { } }
    public class ItemsEndpoint : XeroEndpoint<ItemsEndpoint, Item> { internal ItemsEndpoint(XeroCoreApi api) : base(api, "Items") { } }
    public class TaxRatesEndpoint : XeroEndpoint<TaxRatesEndpoint, TaxRate> { internal TaxRatesEndpoint(XeroCoreApi api) : base(api, "TaxRates") { } }
    public class TrackingCategoriesEndpoint : XeroEndpoint<TrackingCategoriesEndpoint, TrackingCategory> { internal TrackingCategoriesEndpoint(XeroCoreApi api) : base(api, "TrackingCategories") { } }

    /// <summary>Puts a file on a record as an attachment (its bytes, under its file name).</summary>
    public class AttachmentsEndpoint
    {
        private readonly XeroCoreApi _api;

        internal AttachmentsEndpoint(XeroCoreApi api) { _api = api; }

        public Attachment AddOrReplace(Attachment attachment, AttachmentEndpointType endpoint_type, Guid id, bool include_online = false)
        {
            string url = string.Format("{0}/{1}/Attachments/{2}{3}", endpoint_type, id, Uri.EscapeDataString(attachment.FileName), include_online ? "?IncludeOnline=true" : "");
            _api.Send("POST", _api.AttachmentUrl(url), "application/octet-stream", attachment.Content);
            // The stub hands back the caller's own attachment and ignores the API's answer, so no
            // id or URL given by the API comes back. The SDK returns the attachment that the API
            // answers with.
            return attachment;
        }
    }
}
