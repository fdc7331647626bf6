// Stand-in for the Xero API SDK's core models (Xero.Api.Core.Model, .Types, .Status): the fields the
// plug-in reads and writes, named as the API's JSON names them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace Xero.Api.Core.Model.Types
{
    public enum InvoiceType
    {
        [EnumMember(Value = "ACCPAY")] AccountsPayable,
        [EnumMember(Value = "ACCREC")] AccountsReceivable
    }

    public enum LineAmountType { Exclusive, Inclusive, NoTax }

    public enum BankTransactionType
    {
        [EnumMember(Value = "RECEIVE")] Receive,
        [EnumMember(Value = "RECEIVE-OVERPAYMENT")] ReceiveOverpayment,
        [EnumMember(Value = "RECEIVE-PREPAYMENT")] ReceivePrepayment,
        [EnumMember(Value = "RECEIVE-TRANSFER")] ReceiveTransfer,
        [EnumMember(Value = "SPEND")] Spend,
        [EnumMember(Value = "SPEND-OVERPAYMENT")] SpendOverpayment,
        [EnumMember(Value = "SPEND-PREPAYMENT")] SpendPrepayment,
        [EnumMember(Value = "SPEND-TRANSFER")] SpendTransfer
    }
}

namespace Xero.Api.Core.Model.Status
{
    public enum InvoiceStatus
    {
        [EnumMember(Value = "DRAFT")] Draft,
        [EnumMember(Value = "SUBMITTED")] Submitted,
        [EnumMember(Value = "DELETED")] Deleted,
        [EnumMember(Value = "AUTHORISED")] Authorised,
        [EnumMember(Value = "PAID")] Paid,
        [EnumMember(Value = "VOIDED")] Voided
    }

    public enum BankTransactionStatus
    {
        [EnumMember(Value = "AUTHORISED")] Authorised,
        [EnumMember(Value = "DELETED")] Deleted
    }
}

namespace Xero.Api.Core.Model
{
    using Xero.Api.Core.Model.Status;
    using Xero.Api.Core.Model.Types;

    /// <summary>
    /// The SDK's Contact has many more members than these, such as its addresses, phones and
    /// contact status; a field that is absent here cannot be read or sent through this stub.
    /// </summary>
    [DataContract]
    public class Contact
    {
        [DataMember(Name = "ContactID", EmitDefaultValue = false)] public Guid Id { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Name { get; set; }
        [DataMember(EmitDefaultValue = false)] public string FirstName { get; set; }
        [DataMember(EmitDefaultValue = false)] public string LastName { get; set; }
        [DataMember(EmitDefaultValue = false)] public string EmailAddress { get; set; }
        [DataMember(EmitDefaultValue = false)] public string TaxNumber { get; set; }
    }

    [DataContract]
    public class Account
    {
        [DataMember(Name = "AccountID", EmitDefaultValue = false)] public Guid Id { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Code { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Name { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Class { get; set; }
        [DataMember(EmitDefaultValue = false)] public string TaxType { get; set; }
    }

    [DataContract]
    public class Item
    {
        [DataMember(Name = "ItemID", EmitDefaultValue = false)] public Guid Id { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Code { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Name { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Description { get; set; }
    }

    [DataContract]
    public class Currency
    {
        [DataMember(EmitDefaultValue = false)] public string Code { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Description { get; set; }
    }

    [DataContract]
    public class TaxRate
    {
        [DataMember(EmitDefaultValue = false)] public string Name { get; set; }
        [DataMember(EmitDefaultValue = false)] public string TaxType { get; set; }
        [DataMember(EmitDefaultValue = false)] public decimal? EffectiveRate { get; set; }
    }

    [DataContract]
    public class TrackingCategory
    {
        [DataMember(Name = "TrackingCategoryID", EmitDefaultValue = false)] public Guid Id { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Name { get; set; }
        [DataMember(EmitDefaultValue = false)] public List<Option> Options { get; set; }
    }

    [DataContract]
    public class Option
    {
        [DataMember(Name = "TrackingOptionID", EmitDefaultValue = false)] public Guid Id { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Name { get; set; }
    }

    [DataContract]
    public class ItemTrackingCategory
    {
        [DataMember(EmitDefaultValue = false)] public string Name { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Option { get; set; }
    }

    [CollectionDataContract]
    public class ItemTracking : List<ItemTrackingCategory>
    {
    }

    [DataContract]
    public class LineItem
    {
        [DataMember(EmitDefaultValue = false)] public string Description { get; set; }
        [DataMember(EmitDefaultValue = false)] public decimal? Quantity { get; set; }
        [DataMember(EmitDefaultValue = false)] public decimal? UnitAmount { get; set; }
        [DataMember(EmitDefaultValue = false)] public string ItemCode { get; set; }
        [DataMember(EmitDefaultValue = false)] public string AccountCode { get; set; }
        [DataMember(EmitDefaultValue = false)] public string TaxType { get; set; }
        [DataMember(EmitDefaultValue = false)] public decimal? TaxAmount { get; set; }
        [DataMember(EmitDefaultValue = false)] public decimal? LineAmount { get; set; }
        [DataMember(EmitDefaultValue = false)] public ItemTracking Tracking { get; set; }
    }

    /// <summary>
    /// The SDK's Invoice also carries further fields, such as the amounts due and paid and its
    /// payments, which this stub leaves out.
    /// </summary>
    [DataContract]
    public class Invoice
    {
        [DataMember(Name = "InvoiceID", EmitDefaultValue = false)] public Guid Id { get; set; }
        [DataMember] public InvoiceType Type { get; set; }
        [DataMember] public InvoiceStatus Status { get; set; }
        [DataMember] public LineAmountType LineAmountTypes { get; set; }
        [DataMember(EmitDefaultValue = false)] public Contact Contact { get; set; }
        [DataMember(EmitDefaultValue = false)] public string CurrencyCode { get; set; }
        [DataMember(EmitDefaultValue = false)] public decimal? CurrencyRate { get; set; }
        [DataMember(Name = "InvoiceNumber", EmitDefaultValue = false)] public string Number { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Reference { get; set; }
        [DataMember(EmitDefaultValue = false)] public DateTime? Date { get; set; }
        [DataMember(EmitDefaultValue = false)] public DateTime? DueDate { get; set; }
        [DataMember(EmitDefaultValue = false)] public decimal? SubTotal { get; set; }
        [DataMember(EmitDefaultValue = false)] public decimal? TotalTax { get; set; }
        [DataMember(EmitDefaultValue = false)] public decimal? Total { get; set; }
        [DataMember(Name = "LineItems", EmitDefaultValue = false)] public List<LineItem> Items { get; set; }
    }

    [DataContract]
    public class BankTransaction
    {
        /// <summary>
        /// Only the transaction's id is modelled in this stub, while the SDK's BankTransaction also
        /// carries its type, status, contact, bank account, date and line items.
        /// </summary>
        [DataMember(Name = "BankTransactionID", EmitDefaultValue = false)] public Guid Id { get; set; }
    }

    /// <summary>A file to attach to a document, read from disk.</summary>
    public class Attachment
    {
        /// <summary>
        /// This stub keeps only the file's name and its bytes, read from disk when the object is
        /// made; the SDK's Attachment also carries other values, such as the MIME type and content
        /// length.
        /// </summary>
        public Attachment(FileInfo file)
        {
            FileName = file.Name;
            Content = File.ReadAllBytes(file.FullName);
        }

        public string FileName { get; }
        public byte[] Content { get; }
    }
}
