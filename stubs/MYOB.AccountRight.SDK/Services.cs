// Stand-in for the AccountRight API SDK's services (MYOB.AccountRight.SDK.Services.*): OAuth token
// exchange, the company file list, the current user, and per resource GetRange (with an OData query),
// Get by UID and Insert (POST; the new resource's address comes back in the Location header).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using MYOB.AccountRight.SDK.Contracts;
using MYOB.AccountRight.SDK.Contracts.Version2;
using MYOB.AccountRight.SDK.Contracts.Version2.Contact;
using MYOB.AccountRight.SDK.Contracts.Version2.GeneralLedger;
using MYOB.AccountRight.SDK.Contracts.Version2.Inventory;
using MYOB.AccountRight.SDK.Contracts.Version2.Purchase;
using MYOB.AccountRight.SDK.Contracts.Version2.Sale;
using Newtonsoft.Json;

namespace MYOB.AccountRight.SDK.Services
{
    /// <summary>
    /// OAuthService sends a form-encoded authorisation-code grant and reads the JSON reply as
    /// tokens. The other services hand an address, the configuration, the key service and the
    /// caller's credentials to ApiClient; the company file list passes null credentials.
    /// ServiceBase&lt;T&gt; keeps one fixed route per resource, and each subclass only supplies
    /// that route. GetRange adds the OData query string to the route, Get adds "/" and the UID, and
    /// Insert returns the location that ApiClient reports.
    /// </summary>
    public class OAuthService
    {
        private const string TOKEN_URL = "https://secure.myob.com/oauth2/v1/authorize";
        private readonly ApiConfiguration _configuration;

        /// <summary>
        /// The factory argument is ignored here, as it is by every service in this stub, so
        /// requests are always made through WebRequest.Create and ApiClient. The SDK's services
        /// create their web requests through the IWebRequestFactory they are given.
        /// </summary>
        public OAuthService(ApiConfiguration configuration, IWebRequestFactory factory = null)
        {
            _configuration = configuration;
        }

        /// <summary>Exchanges an authorisation code for access and refresh tokens.</summary>
        public OAuthTokens GetTokens(string code)
        {
            string body = string.Format("client_id={0}&client_secret={1}&scope=CompanyFile&code={2}&redirect_uri={3}&grant_type=authorization_code",
                Uri.EscapeDataString(_configuration.ClientId ?? ""), Uri.EscapeDataString(_configuration.ClientSecret ?? ""),
                Uri.EscapeDataString(code ?? ""), Uri.EscapeDataString(_configuration.RedirectUrl ?? ""));
            var request = (HttpWebRequest)WebRequest.Create(TOKEN_URL);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            using (var stream = request.GetRequestStream())
                stream.Write(bytes, 0, bytes.Length);
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
                return JsonConvert.DeserializeObject<OAuthTokens>(reader.ReadToEnd());
        }
    }

    public class CompanyFileService
    {
        private readonly ApiConfiguration _configuration;
        private readonly IOAuthKeyService _keyService;

        public CompanyFileService(ApiConfiguration configuration, IWebRequestFactory factory = null, IOAuthKeyService keyService = null)
        {
            _configuration = configuration;
            _keyService = keyService;
        }

        public CompanyFile[] GetRange()
        {
            return ApiClient.Get<CompanyFile[]>(_configuration.ApiBaseUrl.TrimEnd('/') + "/", _configuration, _keyService, null);
        }
    }

    /// <summary>A resource under the company file's URI: GetRange, Get and Insert.</summary>
    public abstract class ServiceBase<T>
    {
        private readonly ApiConfiguration _configuration;
        private readonly IOAuthKeyService _keyService;
        private readonly string _route;

        protected ServiceBase(ApiConfiguration configuration, IOAuthKeyService keyService, string route)
        {
            _configuration = configuration;
            _keyService = keyService;
            _route = route;
        }

        public PagedCollection<T> GetRange(CompanyFile cf, string queryString, CompanyFileCredentials credentials)
        {
            return ApiClient.Get<PagedCollection<T>>(ApiClient.Url(cf, _route, queryString), _configuration, _keyService, credentials);
        }

        public T Get(CompanyFile cf, Guid uid, CompanyFileCredentials credentials)
        {
            return ApiClient.Get<T>(ApiClient.Url(cf, _route + "/" + uid), _configuration, _keyService, credentials);
        }

        public string Insert(CompanyFile cf, T entity, CompanyFileCredentials credentials)
        {
            string location;
            ApiClient.Send("POST", ApiClient.Url(cf, _route), _configuration, _keyService, credentials, entity, out location);
            return location;
        }
    }

    public class CurrentUserService
    {
        private readonly ApiConfiguration _configuration;
        private readonly IOAuthKeyService _keyService;

        public CurrentUserService(ApiConfiguration configuration, IWebRequestFactory factory = null, IOAuthKeyService keyService = null)
        {
            _configuration = configuration;
            _keyService = keyService;
        }

        public CurrentUser Get(CompanyFile cf, CompanyFileCredentials credentials)
        {
            return ApiClient.Get<CurrentUser>(ApiClient.Url(cf, "CurrentUser"), _configuration, _keyService, credentials);
        }
    }
}

namespace MYOB.AccountRight.SDK.Services.Contact
{
    public class SupplierService : ServiceBase<Supplier>
    {
        public SupplierService(ApiConfiguration configuration, IWebRequestFactory factory = null, IOAuthKeyService keyService = null)
            : base(configuration, keyService, "Contact/Supplier")
        {
        }
    }

}

namespace MYOB.AccountRight.SDK.Services.GeneralLedger
{
    public class AccountService : ServiceBase<Account>
    {
        public AccountService(ApiConfiguration configuration, IWebRequestFactory factory = null, IOAuthKeyService keyService = null)
            : base(configuration, keyService, "GeneralLedger/Account")
        {
        }
    }

    public class CategoryService : ServiceBase<Category>
    {
        public CategoryService(ApiConfiguration configuration, IWebRequestFactory factory = null, IOAuthKeyService keyService = null)
            : base(configuration, keyService, "GeneralLedger/Category")
        {
        }
    }

    public class JobService : ServiceBase<Job>
    {
        public JobService(ApiConfiguration configuration, IWebRequestFactory factory = null, IOAuthKeyService keyService = null)
            : base(configuration, keyService, "GeneralLedger/Job")
        {
        }
    }

    public class TaxCodeService : ServiceBase<TaxCode>
    {
        public TaxCodeService(ApiConfiguration configuration, IWebRequestFactory factory = null, IOAuthKeyService keyService = null)
            : base(configuration, keyService, "GeneralLedger/TaxCode")
        {
        }
    }

}

namespace MYOB.AccountRight.SDK.Services.Inventory
{
    public class ItemService : ServiceBase<Item>
    {
        public ItemService(ApiConfiguration configuration, IWebRequestFactory factory = null, IOAuthKeyService keyService = null)
            : base(configuration, keyService, "Inventory/Item")
        {
        }
    }

}

namespace MYOB.AccountRight.SDK.Services.Purchase
{
    public class BillService : ServiceBase<Bill>
    {
        public BillService(ApiConfiguration configuration, IWebRequestFactory factory = null, IOAuthKeyService keyService = null)
            : base(configuration, keyService, "Purchase/Bill")
        {
        }
    }

    public class ItemBillService : ServiceBase<ItemBill>
    {
        public ItemBillService(ApiConfiguration configuration, IWebRequestFactory factory = null, IOAuthKeyService keyService = null)
            : base(configuration, keyService, "Purchase/Bill/Item")
        {
        }
    }

    public class ServiceBillService : ServiceBase<ServiceBill>
    {
        public ServiceBillService(ApiConfiguration configuration, IWebRequestFactory factory = null, IOAuthKeyService keyService = null)
            : base(configuration, keyService, "Purchase/Bill/Service")
        {
        }
    }

    public class ProfessionalBillService : ServiceBase<ProfessionalBill>
    {
        public ProfessionalBillService(ApiConfiguration configuration, IWebRequestFactory factory = null, IOAuthKeyService keyService = null)
            : base(configuration, keyService, "Purchase/Bill/Professional")
        {
        }
    }

    public class MiscellaneousBillService : ServiceBase<MiscellaneousBill>
    {
        public MiscellaneousBillService(ApiConfiguration configuration, IWebRequestFactory factory = null, IOAuthKeyService keyService = null)
            : base(configuration, keyService, "Purchase/Bill/Miscellaneous")
        {
        }
    }

    public class SupplierPaymentService : ServiceBase<SupplierPayment>
    {
        public SupplierPaymentService(ApiConfiguration configuration, IWebRequestFactory factory = null, IOAuthKeyService keyService = null)
            : base(configuration, keyService, "Purchase/SupplierPayment")
        {
        }
    }

}

namespace MYOB.AccountRight.SDK.Services.Sale
{
    public class InvoiceService : ServiceBase<Invoice>
    {
        public InvoiceService(ApiConfiguration configuration, IWebRequestFactory factory = null, IOAuthKeyService keyService = null)
            : base(configuration, keyService, "Sale/Invoice")
        {
        }
    }

}
