// Stand-in for the AccountRight API SDK's contract types (MYOB.AccountRight.SDK.Contracts and
// .Version2.*): the records and links the plug-in reads and writes, named as the API's JSON names them.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using MYOB.AccountRight.SDK.Contracts.Version2.Contact;
using MYOB.AccountRight.SDK.Contracts.Version2.GeneralLedger;
using MYOB.AccountRight.SDK.Contracts.Version2.Inventory;
using MYOB.AccountRight.SDK.Contracts.Version2.Sale;

namespace MYOB.AccountRight.SDK.Contracts
{
    public class OAuthTokens
    {
        [Newtonsoft.Json.JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [Newtonsoft.Json.JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        [Newtonsoft.Json.JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        public DateTime ReceivedTime { get; set; } = DateTime.Now;

        [XmlIgnore, Newtonsoft.Json.JsonIgnore]
        public bool HasExpired
        {
            get { return ReceivedTime.AddSeconds(ExpiresIn) <= DateTime.Now; }
        }
    }

    public class CompanyFile
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string LibraryPath { get; set; }
        public string ProductVersion { get; set; }
        public Uri Uri { get; set; }
    }

    public class PagedCollection<T>
    {
        public T[] Items { get; set; }
        public Uri NextPageLink { get; set; }
        public long Count { get; set; }
    }

    public class BaseLink
    {
        public Guid UID { get; set; }
        public Uri URI { get; set; }
    }

    public class BaseEntity
    {
        public Guid UID { get; set; }
        public Uri URI { get; set; }
    }
}

namespace MYOB.AccountRight.SDK.Contracts.Version2
{
    public enum DocumentAction { Unset, Print, Email, PrintAndEmail }

    public class CurrentUser
    {
        public string UserId { get; set; }
    }
}

namespace MYOB.AccountRight.SDK.Contracts.Version2.GeneralLedger
{
    public class Account : BaseEntity
    {
        public string Name { get; set; }
        public string DisplayID { get; set; }
        public int Number { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
    }

    public class AccountLink : BaseLink
    {
        public string Name { get; set; }
        public string DisplayID { get; set; }
    }

    public class Category : BaseEntity
    {
        public string Name { get; set; }
        public string DisplayID { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
    }

    public class CategoryLink : BaseLink
    {
        public string Name { get; set; }
        public string DisplayID { get; set; }
    }

    public class Job : BaseEntity
    {
        public string Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
    }

    public class JobLink : BaseLink
    {
        public string Number { get; set; }
        public string Name { get; set; }
    }

    public class TaxCode : BaseEntity
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public decimal Rate { get; set; }
    }

    public class TaxCodeLink : BaseLink
    {
        public string Code { get; set; }
    }
}

namespace MYOB.AccountRight.SDK.Contracts.Version2.Contact
{
    /// <summary>
    /// The SDK's Supplier also holds names, addresses and further details that this stub leaves
    /// out. Its buying details here carry only the ABN.
    /// </summary>
    public class Supplier : BaseEntity
    {
        public string CompanyName { get; set; }
        public string DisplayID { get; set; }
        public bool IsActive { get; set; }
        public SupplierBuyingDetails BuyingDetails { get; set; }
    }

    public class SupplierBuyingDetails
    {
        public string ABN { get; set; }
    }

    public class SupplierLink : BaseLink
    {
        public string Name { get; set; }
        public string DisplayID { get; set; }
    }
}

namespace MYOB.AccountRight.SDK.Contracts.Version2.Inventory
{
    public class Item : BaseEntity
    {
        public string Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
    }

    public class ItemLink : BaseLink
    {
        public string Number { get; set; }
        public string Name { get; set; }
    }
}

namespace MYOB.AccountRight.SDK.Contracts.Version2.Purchase
{
    public enum PurchaseStatus { Open, Closed, Debit }

    /// <summary>
    /// Only some of a bill's fields are declared here, while the SDK's Bill has more. With
    /// Newtonsoft.Json's default handling, which the serializer settings in Core.cs leave
    /// unchanged, any JSON field not named here is skipped when a bill is read.
    /// </summary>
    public class Bill : BaseEntity
    {
        public string Number { get; set; }
        public DateTime Date { get; set; }
        public string SupplierInvoiceNumber { get; set; }
        public SupplierLink Supplier { get; set; }
        public CategoryLink Category { get; set; }
        public bool IsTaxInclusive { get; set; }
        public PurchaseStatus Status { get; set; }
        public decimal Subtotal { get; set; }
        public decimal Freight { get; set; }
        public TaxCodeLink FreightTaxCode { get; set; }
        public decimal TotalTax { get; set; }
        public decimal TotalAmount { get; set; }
        public string Comment { get; set; }
        public string JournalMemo { get; set; }
    }

    public class BillLine
    {
        public InvoiceLineType Type { get; set; }
        public string Description { get; set; }
        public decimal Total { get; set; }
        public JobLink Job { get; set; }
        public TaxCodeLink TaxCode { get; set; }
    }

    public class ServiceBill : Bill
    {
        public IEnumerable<ServiceBillLine> Lines { get; set; }
    }

    public class ServiceBillLine : BillLine
    {
        public AccountLink Account { get; set; }
    }

    public class ItemBill : Bill
    {
        public IEnumerable<ItemBillLine> Lines { get; set; }
    }

    public class ItemBillLine : BillLine
    {
        public decimal BillQuantity { get; set; }
        public decimal ReceivedQuantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal DiscountPercent { get; set; }
        public ItemLink Item { get; set; }
    }

    public class ProfessionalBill : Bill
    {
        public IEnumerable<ProfessionalBillLine> Lines { get; set; }
    }

    public class ProfessionalBillLine : BillLine
    {
        public DateTime? Date { get; set; }
        public AccountLink Account { get; set; }
    }

    public class MiscellaneousBill : Bill
    {
        public IEnumerable<MiscellaneousBillLine> Lines { get; set; }
    }

    public class MiscellaneousBillLine : BillLine
    {
        public AccountLink Account { get; set; }
    }

    public class PurchaseLink : BaseLink
    {
        public string Number { get; set; }
    }

    public enum PayFrom { Unset, Account, ElectronicPayments }

    public enum SupplierPaymentLineType { Purchase, Order }

    public class SupplierPayment : BaseEntity
    {
        public PayFrom PayFrom { get; set; }
        public AccountLink Account { get; set; }
        public SupplierLink Supplier { get; set; }
        public DateTime Date { get; set; }
        public decimal AmountPaid { get; set; }
        public string Memo { get; set; }
        public Version2.DocumentAction DeliveryStatus { get; set; }
        public IEnumerable<SupplierPaymentLine> Lines { get; set; }
    }

    public class SupplierPaymentLine
    {
        public SupplierPaymentLineType Type { get; set; }
        public PurchaseLink Purchase { get; set; }
        public decimal AmountApplied { get; set; }
    }
}

namespace MYOB.AccountRight.SDK.Contracts.Version2.Sale
{
    public enum InvoiceLineType { Transaction, Header, Subtotal }

    /// <summary>
    /// In this stub an invoice keeps only these four fields, while the SDK's Invoice also holds its
    /// customer, among other details. A field of the API's JSON that is not declared here is
    /// skipped on reading.
    /// </summary>
    public class Invoice : BaseEntity
    {
        public string Number { get; set; }
        public DateTime Date { get; set; }
        public string CustomerPurchaseOrderNumber { get; set; }
        public decimal TotalAmount { get; set; }
    }
}
